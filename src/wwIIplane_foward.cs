/*
 * Moves its object along its local x axis at fwdspeed units per second, 1 by default.
 */
using UnityEngine;


public class wwIIplane_foward : MonoBehaviour {
    public float fwdspeed;

    public wwIIplane_foward()
    {
        fwdspeed = 1;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Translate works in local space by default, so the direction turns with the object's
        // rotation.
        transform.Translate(new Vector3(1, 0, 0) * Time.deltaTime * fwdspeed);
    }
}
