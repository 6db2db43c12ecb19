/*
 * Provides menu actions: endgame quits the application and startgame loads the "bike_l1" scene.
 * Start and Update do nothing, and gamecontrol starts as a single space.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class game_start_code : UnityEngine.MonoBehaviour {
    
    public System.String gamecontrol;
    
    public game_start_code() {
        this.gamecontrol = " ";
    }
    
    public virtual void Start() {
    }
    
    /// <summary>
    /// Application.Quit has no effect while running inside the Unity editor.
    /// </summary>
    public virtual void endgame() {
        UnityEngine.Application.Quit();
    }
    
    public virtual void startgame() {
        UnityEngine.Application.LoadLevel("bike_l1");
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
