/*
 * On start, copies the saved "skill_level" preference into the slider. PlayerPrefs.GetFloat
 * returns 0 when nothing has been saved, so a first run starts at 0.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class settings_skill_level : UnityEngine.MonoBehaviour {
    
    public UnityEngine.UI.Slider skill_settings;
    
    public settings_skill_level() {
    }
    
    public virtual void Start() {
        this.skill_settings.value = UnityEngine.PlayerPrefs.GetFloat("skill_level");
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
