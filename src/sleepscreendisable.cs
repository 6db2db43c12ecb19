/*
 * On start, tells the device never to dim or sleep the screen while the app runs. Nothing here
 * restores the previous timeout.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class sleepscreendisable : UnityEngine.MonoBehaviour {
    
    public sleepscreendisable() {
    }
    
    public virtual void Start() {
        UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
