/*
 * Mirrors a volume slider into a percentage label and an audio volume on every frame, so both
 * follow the slider at once.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class settings_setup_Script : UnityEngine.MonoBehaviour {
    
    public UnityEngine.UI.Slider mySlider;
    
    public UnityEngine.GameObject textsettingsvolume;
    
    public UnityEngine.GameObject soundvolume;
    
    public int slidertemp;
    
    public settings_setup_Script() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        ((UnityEngine.UI.Text)(this.textsettingsvolume.GetComponent(typeof(UnityEngine.UI.Text)))).text = this.mySlider.value.ToString() + "%";
        // Assumes a slider range of 0 to 100: a value of 75 shows "75%" and sets the volume to
        // 0.75. soundvolume must carry an AudioSource.
        this.soundvolume.audio.volume = (this.mySlider.value / 100);
    }
    
    public virtual void Main() {
    }
}
