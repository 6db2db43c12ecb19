/*
 * Moves the object back and forth along local x, between its starting x and 40 units past it. It
 * moves only while mainobject's renderer is disabled and freezes where it is while that renderer
 * is on.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class spider_move_foward : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject mainobject;
    
    public System.Single speed;
    
    public System.Single xlocatespider;
    
    public System.Single locatei;
    
    public System.Int32 dir;
    
    public spider_move_foward() {
    }
    
    public virtual void Start() {
        this.xlocatespider = this.transform.localPosition.x;
        // Random.Range with int arguments excludes the upper bound, so the starting offset is a
        // whole number from 0 to 39.
        this.locatei = UnityEngine.Random.Range(0, 40);
    }
    
    public virtual void Update() {
        if (!this.mainobject.renderer.enabled) {
            // With dir 1 the offset grows by deltaTime*speed each frame. With dir 0, the default,
            // it adds that step and then subtracts twice it, a net step backwards. For example,
            // speed 10 at 0.02 s moves 0.2 units.
            this.locatei = (this.locatei + (UnityEngine.Time.deltaTime * this.speed));
            if (this.dir == 0) {
                this.locatei = (this.locatei - ((UnityEngine.Time.deltaTime * this.speed) * 2));
            }
            this.transform.localPosition = new UnityEngine.Vector3((this.xlocatespider + this.locatei), this.transform.localPosition.y, this.transform.localPosition.z);
            // Direction changes only after the move, so the offset can pass 40 or 0 by up to one
            // step before it turns.
            if (!((this.locatei <= 40))) {
                this.dir = 0;
            }
            if (!((this.locatei >= 0))) {
                this.dir = 1;
            }
        }
    }
    
    public virtual void Main() {
    }
}
