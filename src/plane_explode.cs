/*
 * Follows a plane body's local x. On any trigger entry it destroys the linked crashing plane and
 * makes this object's rigidbody kinematic, so physics stops moving it.
 */
using UnityEngine;

public class plane_explode : MonoBehaviour {
    public GameObject plane_body;
    public GameObject crashingplane;
    public GameObject bigfireball;

    public float distance_offsetx;
    public float distanceplanex;
    public bool flag;
    public bool rigidtruee;

    public plane_explode()
    {
        flag = true;
        rigidtruee = true;
    }

    public virtual void Start()
    {
        distanceplanex = plane_body.transform.localPosition.x;
        flag = true;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The check lets later entries work after the crashing plane is gone, because a destroyed
        // object tests false.
        if (crashingplane)
        Destroy(crashingplane.gameObject);
        gameObject.rigidbody.isKinematic = true;
    }

    public virtual void Update()
    {
        distanceplanex = plane_body.transform.localPosition.x;

        // The plane has passed once its x exceeds the other's x plus the offset; for example, 120
        // > 100 + 10 clears flag, and nothing sets it back.
        if (crashingplane && (plane_body.transform.localPosition.x > (crashingplane.transform.localPosition.x + distance_offsetx)) && flag)
        {
            flag = false;
        }
    }
}
