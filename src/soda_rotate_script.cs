/*
 * Spins the object continuously, at a separate rate around each axis, set in degrees per second.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class soda_rotate_script : UnityEngine.MonoBehaviour {
    
    public System.Single xspeedrotatedegpersecond;
    
    public System.Single yspeedrotatedegpersecond;
    
    public System.Single zspeedrotatedegpersecond;
    
    public soda_rotate_script() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        // Each rate is scaled by the frame time. For example, y = 90 at 30 fps turns 3 degrees a
        // frame, one full turn every 4 seconds. Transform.Rotate turns about the object's local
        // axes by default.
        this.transform.Rotate(((UnityEngine.Time.deltaTime * this.xspeedrotatedegpersecond)), ((UnityEngine.Time.deltaTime * this.yspeedrotatedegpersecond)), ((UnityEngine.Time.deltaTime * this.zspeedrotatedegpersecond)));
    }
    
    public virtual void Main() {
    }
}
