/*
 * Types a short logo line, letter by letter, into the UI Text on the scene object named "Text",
 * with a blinking block cursor after it, and rewrites the whole string every frame. Start finds
 * that object and zeroes both counters. Update then moves the counters by fixed amounts per frame,
 * so the animation is paced by frame count, not by seconds. Later threshold checks override
 * earlier ones, so the furthest stage reached wins.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class TORTEZO_START_UP : UnityEngine.MonoBehaviour {
    
    public System.String chars;
    
    public UnityEngine.GameObject textObject;
    
    public System.String cursorlogo;
    
    public System.String templogo;
    
    /// <summary>
    /// Steps by 4 each frame and falls back to 0 once it passes 30, so it cycles 4, 8, ..., 28, 0.
    /// </summary>
    public System.Int32 stringlogo;
    
    public System.Int32 time_logo;
    
    /// <summary>
    /// Blink phase: counts up one per frame and wraps from 20 to 0, giving a 20-frame cursor cycle.
    /// </summary>
    public System.Int32 time_logo2;
    
    /// <summary>
    /// Set to 1 while the cursor shows "[]" and to 0 while it is blanked, so it tracks cursorlogo.
    /// </summary>
    public System.Int32 time_logo_flag;
    
    public TORTEZO_START_UP() {
        this.chars = "anvfdgredcthyugaskljgfdexcdsedfbnhgfdxzlkhfgtyuiopwesdescxvfdggtrdgghjdjtdjytdyug";
        this.cursorlogo = string.Empty;
        this.templogo = string.Empty;
        this.time_logo_flag = 1;
    }
    
    /// <summary>
    /// This must run before Update, which reads textObject on every frame without a check. The
    /// scene therefore needs an object named "Text" that carries a UI Text component.
    /// </summary>
    public virtual void Start() {
        this.textObject = UnityEngine.GameObject.Find("Text");
        this.time_logo = 0;
        this.time_logo2 = 0;
    }
    
    public virtual void replaceString(object str) {
    }
    
    public virtual void Update() {
        this.stringlogo = (this.stringlogo + 4);
        if (this.stringlogo > 30) {
            this.stringlogo = 0;
        }
        // Advances 2 per frame, so frame n holds 2n. The first letter appears once the value
        // passes 2700, on frame 1351, and each later stage follows 5 frames after the one before.
        this.time_logo = (this.time_logo + 2);
        this.time_logo2 = (this.time_logo2 + 1);
        if (this.time_logo2 > 19) {
            this.time_logo2 = 0;
        }
        // Phases 10 to 19 blank the cursor with two spaces and phase 0 restores "[]". Phases 1 to
        // 9 keep the last value, so the cursor is on for 10 frames and off for 10.
        if (this.time_logo2 > 9) {
            this.time_logo_flag = 0;
            this.cursorlogo = "  ";
        }
        if (this.time_logo2 == 0) {
            this.time_logo_flag = 1;
            this.cursorlogo = "[]";
        }
        if (this.time_logo > 0) {
            ((UnityEngine.UI.Text)(this.textObject.GetComponent(typeof(UnityEngine.UI.Text)))).text = "[]";
        }
        if (this.time_logo > 2700) {
            this.templogo = "I";
        }
        if (this.time_logo > 2710) {
            this.templogo = "IN";
        }
        if (this.time_logo > 2720) {
            this.templogo = "IN_";
        }
        if (this.time_logo > 2730) {
            this.templogo = "IN_D";
        }
        if (this.time_logo > 2740) {
            this.templogo = "IN_DE";
        }
        if (this.time_logo > 2750) {
            this.templogo = "IN_DEE";
        }
        if (this.time_logo > 2760) {
            this.templogo = "TORTEZO";
        }
        // Below 2580 the cursor is forced empty after the blink logic has run. The blink therefore
        // shows only from frame 1290 on, shortly before the letters begin.
        if (this.time_logo < 2580) {
            this.cursorlogo = string.Empty;
        }
        ((UnityEngine.UI.Text)(this.textObject.GetComponent(typeof(UnityEngine.UI.Text)))).text = this.templogo + this.cursorlogo;
    }
    
    public virtual void Main() {
        this.stringlogo = 0;
    }
}
