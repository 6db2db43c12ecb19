/*
 * Shows the loading message as soon as this object starts. loading_t_38_bold_yel must hold a
 * GameObject with a UI Text component.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class start_game_loading : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject loading_t_38_bold_yel;
    
    public start_game_loading() {
    }
    
    public virtual void Start() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
