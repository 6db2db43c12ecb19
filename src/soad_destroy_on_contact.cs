/*
 * On the first trigger contact from any collider, plays explodeSound at the object's position and
 * destroys the object. PlayClipAtPoint plays through its own temporary audio source, so the sound
 * outlives the destroyed object.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class soad_destroy_on_contact : UnityEngine.MonoBehaviour {
    
    public UnityEngine.AudioClip explodeSound;
    
    public soad_destroy_on_contact() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        UnityEngine.AudioSource.PlayClipAtPoint(this.explodeSound, this.transform.position);
        UnityEngine.Object.Destroy(this.gameObject);
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
