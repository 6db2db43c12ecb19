/*
 * Exposes launch, which replaces the current scene with the one named "LOGO_FRONT". The class
 * holds no state.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class opne_if_button_pressed : UnityEngine.MonoBehaviour {
    
    public opne_if_button_pressed() {
    }
    
    public virtual void launch() {
        UnityEngine.Application.LoadLevel("LOGO_FRONT");
    }
    
    public virtual void Main() {
    }
}
