/*
 * Plays a squash-and-remove sequence once a trigger is entered. isdoomed works as both state and
 * timer: 0 means idle, 1 means triggered, and from then on it counts up in seconds until the
 * object is squashed and removed.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class spider_squish_on_top_colider : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject destroy1;
    
    public UnityEngine.GameObject object_enable;
    
    public System.Single isdoomed;
    
    public UnityEngine.AudioClip explodeSound;
    
    public spider_squish_on_top_colider() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        // Only the first contact starts the sequence and plays the sound; later contacts find
        // isdoomed already non-zero.
        if (this.isdoomed == 0) {
            this.isdoomed = 1;
            UnityEngine.AudioSource.PlayClipAtPoint(this.explodeSound, this.transform.position);
        }
    }
    
    public virtual void Update() {
        // Grows by the frame time once triggered and stops growing at 2.
        if (((this.isdoomed != 0) 
                    && !((this.isdoomed >= 2)))) {
            this.isdoomed = (this.isdoomed + UnityEngine.Time.deltaTime);
        }
        if (!((this.isdoomed <= 1f))) {
            System.Single scaleit = 0;
            // The Y scale shrinks five times faster than time passes beyond 1: isdoomed 1.1 gives
            // 0.5 and 1.2 gives 0.
            scaleit = (1f - ((this.isdoomed - 1) * 5));
            this.transform.localScale = new UnityEngine.Vector3(this.transform.localScale.x, scaleit, this.transform.localScale.z);
        }
        // Past 1.5, about half a second after contact, this removes destroy1 and this object and
        // shows object_enable. Destroy is deferred to the end of the frame, so the renderer line
        // below still runs.
        if (!((this.isdoomed <= 1.5f))) {
            UnityEngine.Object.Destroy(this.destroy1);
            UnityEngine.Object.Destroy(this.gameObject);
            this.object_enable.renderer.enabled = true;
        }
    }
    
    public virtual void Main() {
    }
}
