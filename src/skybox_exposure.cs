using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Sets the skybox brightness once when the scene starts.
/// </summary>
[System.SerializableAttribute()]
public class skybox_exposure : UnityEngine.MonoBehaviour {
    
    public skybox_exposure() {
    }
    
    public virtual void Start() {
        System.Single exp = 900.0000000000000e-3F;
        // This writes to the skybox material itself, so every scene that uses the material sees
        // exposure 0.9.
        UnityEngine.RenderSettings.skybox.SetFloat("_Exposure", exp);
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
