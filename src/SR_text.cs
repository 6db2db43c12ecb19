/*
 * Rocks an object by sweeping a timer between -0.5 and 0.5 and writing the timer times 0.12 into
 * the z component of the local rotation quaternion, so at 0.5 z becomes 0.06.
 */
using UnityEngine;

public class SR_text : MonoBehaviour {
    public GameObject scaleme;
    public float timer;

    public bool dir;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (dir)
            timer += Time.deltaTime;
        else
            timer -= Time.deltaTime;
        if (timer > 0.5f)
            dir = (false);
        if (timer < -0.5f)
            dir = (true);
        float newZ = timer * 0.12f;
        Quaternion updateZ = scaleme.transform.localRotation;
        updateZ.z = newZ;
        scaleme.transform.localRotation = updateZ;

    }
}
