/*
 * On start, loads the saved "game_volume" preference into the slider. PlayerPrefs.GetFloat returns
 * 0 when the key has never been saved.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class settings_start : UnityEngine.MonoBehaviour {
    
    public UnityEngine.UI.Slider mySlider;
    
    public settings_start() {
    }
    
    public virtual void Start() {
        this.mySlider.value = UnityEngine.PlayerPrefs.GetFloat("game_volume");
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
