/*
 * Each frame, moves this object to a target's world position and, when faceForward is set, also
 * aligns its forward direction; Start caches its own transform, so it must run before Update.
 */
using UnityEngine;
using System;
[System.Serializable]
public class FollowTransform : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform targetTransform;
    public bool faceForward;
    private UnityEngine.Transform thisTransform;
    public FollowTransform()
    {
    }
    public virtual void Start()
    {
        this.thisTransform = this.transform;
    }
    public virtual void Update()
    {
        this.thisTransform.position = this.targetTransform.position;
        if (this.faceForward)
        {
            this.thisTransform.forward = this.targetTransform.forward;
        }
    }
    public virtual void Main()
    {
    }
}
