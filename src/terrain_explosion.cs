/*
 * Destroys the object of every collider that enters its trigger, leaving this object in place.
 */
using UnityEngine;

public class terrain_explosion : MonoBehaviour {

    public float offsetx;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        Destroy(other.gameObject);
    }
}
