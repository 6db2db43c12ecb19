/*
 * Behaviour whose Start and Update are empty, so it has no effect.
 */
using UnityEngine;


public class seagulls_behind_plane : MonoBehaviour {
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
