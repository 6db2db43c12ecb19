/*
 * On start, stores the integer 1 under the "speedup" key in PlayerPrefs, replacing any saved
 * value, for other scenes or later runs to read.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class start_main_level : UnityEngine.MonoBehaviour {
    
    public start_main_level() {
    }
    
    public virtual void Start() {
        UnityEngine.PlayerPrefs.SetInt("speedup", 1);
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
