/*
 * On start, sets the "_Exposure" float on the scene's skybox material from RenderSettings to 0.9.
 * Nothing changes it afterwards.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class skybox_exposure : UnityEngine.MonoBehaviour {
    
    public skybox_exposure() {
    }
    
    public virtual void Start() {
        UnityEngine.RenderSettings.skybox.SetFloat("_Exposure", 0.9f);
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
