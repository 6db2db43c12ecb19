/*
 * Destroys its own object when any collider first enters its trigger, whatever that collider is.
 */
using UnityEngine;


public class parchutelands : MonoBehaviour {
    public bool alreadyDead;

    public virtual void Start()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        Destroy(gameObject);
    }

    public virtual void Update()
    {
    }

	
}
