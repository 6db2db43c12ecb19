/*
 * Starts the AudioSource on the same object as soon as the object starts. The object must have an
 * AudioSource component.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class soundplay : UnityEngine.MonoBehaviour {
    
    public soundplay() {
    }
    
    public virtual void Start() {
        this.audio.Play();
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
