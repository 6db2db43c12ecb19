/*
 * Types a title line, one character at a time, into the UI Text on the object named "Text" and
 * then switches to the "MainMenu" scene. It uses the same blinking "[]" cursor scheme as the other
 * logo scripts here. Its main counter grows by 6 per frame, though, so a new character appears
 * about every second frame and the scene change comes after roughly 334 frames. All timing is
 * counted in frames, so the real duration depends on the frame rate.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class WAIT_5_THEN_LOAD_GAME_MENU : UnityEngine.MonoBehaviour {
    
    public System.String line_to_state;
    
    public System.String chars;
    
    public UnityEngine.GameObject textObject;
    
    public System.String cursorlogo;
    
    public System.String templogo;
    
    public System.Int32 stringlogo;
    
    public System.Int32 time_logo;
    
    public System.Int32 time_logo2;
    
    public System.Int32 time_logo_flag;
    
    public WAIT_5_THEN_LOAD_GAME_MENU() {
        this.line_to_state = "TORTEZO_SOFTWARE_PRESENTS...";
        this.chars = "anvfdgredcthyugaskljgfdexcdsedfbnhgfdxzlkhfgtyuiopwesdescxvfdggtrdgghjdjtdjytdyug";
        this.cursorlogo = string.Empty;
        this.templogo = string.Empty;
        this.time_logo_flag = 1;
    }
    
    /// <summary>
    /// This must run before the first Update, because the last line of Update reads textObject on
    /// every frame. That line needs a scene object named "Text" with a UI Text component.
    /// </summary>
    public virtual void Start() {
        this.textObject = UnityEngine.GameObject.Find("Text");
        this.time_logo = 0;
        this.time_logo2 = 0;
    }
    
    public virtual void replaceString(object str) {
    }
    
    public virtual void Update() {
        // Cycles 4, 8, ..., 28 and then back to 0 after passing 30. Main also resets it to 0.
        this.stringlogo = (this.stringlogo + 4);
        if (this.stringlogo > 30) {
            this.stringlogo = 0;
        }
        // Adding 6 per frame against thresholds 10 apart makes each character stage last one or
        // two frames. For example, 204 shows "I", 210 still shows "I" because each test is
        // strictly greater-than, and 216 shows "IN".
        this.time_logo = (this.time_logo + 6);
        this.time_logo2 = (this.time_logo2 + 1);
        // Wrapping after 19 gives a 20-frame blink period. The first "[]" appears on frame 20,
        // when the phase first returns to 0.
        if (this.time_logo2 > 19) {
            this.time_logo2 = 0;
        }
        // Phases 10 to 19 blank the cursor with two spaces, phase 0 brings "[]" back, and phases 1
        // to 9 leave it unchanged: 10 frames on, 10 off.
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
        // Every threshold below is tested on each frame in ascending order, so the last one passed
        // decides templogo. The line grows by one stage per 10 units until the full text is
        // reached past 470, on frame 79, and then holds.
        if (this.time_logo > 200) {
            this.templogo = "I";
        }
        if (this.time_logo > 210) {
            this.templogo = "IN";
        }
        if (this.time_logo > 220) {
            this.templogo = "IN_";
        }
        if (this.time_logo > 230) {
            this.templogo = "IN_D";
        }
        if (this.time_logo > 240) {
            this.templogo = "IN_DE";
        }
        if (this.time_logo > 250) {
            this.templogo = "IN_DEE";
        }
        if (this.time_logo > 260) {
            this.templogo = "TORTEZO";
        }
        if (this.time_logo > 270) {
            this.templogo = "TORTEZO ";
        }
        if (this.time_logo > 280) {
            this.templogo = "TORTEZO S";
        }
        if (this.time_logo > 290) {
            this.templogo = "TORTEZO SO";
        }
        if (this.time_logo > 300) {
            this.templogo = "TORTEZO SOF";
        }
        if (this.time_logo > 310) {
            this.templogo = "TORTEZO SOFT";
        }
        if (this.time_logo > 320) {
            this.templogo = "TORTEZO SOFTW";
        }
        if (this.time_logo > 330) {
            this.templogo = "TORTEZO SOFTWA";
        }
        if (this.time_logo > 340) {
            this.templogo = "TORTEZO SOFTWAR";
        }
        if (this.time_logo > 350) {
            this.templogo = "TORTEZO SOFTWARE";
        }
        if (this.time_logo > 360) {
            this.templogo = "TORTEZO SOFTWARE ";
        }
        if (this.time_logo > 370) {
            this.templogo = "TORTEZO SOFTWARE P";
        }
        if (this.time_logo > 380) {
            this.templogo = "TORTEZO SOFTWARE PR";
        }
        if (this.time_logo > 390) {
            this.templogo = "TORTEZO SOFTWARE PRE";
        }
        if (this.time_logo > 400) {
            this.templogo = "TORTEZO SOFTWARE PRES";
        }
        if (this.time_logo > 410) {
            this.templogo = "TORTEZO SOFTWARE PRESE";
        }
        if (this.time_logo > 420) {
            this.templogo = "TORTEZO SOFTWARE PRESEN";
        }
        if (this.time_logo > 430) {
            this.templogo = "TORTEZO SOFTWARE PRESENT";
        }
        if (this.time_logo > 440) {
            this.templogo = "TORTEZO SOFTWARE PRESENTS";
        }
        if (this.time_logo > 450) {
            this.templogo = "TORTEZO SOFTWARE PRESENTS.";
        }
        if (this.time_logo > 460) {
            this.templogo = "TORTEZO SOFTWARE PRESENTS..";
        }
        if (this.time_logo > 470) {
            this.templogo = "TORTEZO SOFTWARE PRESENTS...";
        }
        // From frame 334 (value 2004) on, this requests the MainMenu scene. The condition stays
        // true, so each Update that still runs before the switch calls it again.
        if (this.time_logo > 2000) {
            UnityEngine.Application.LoadLevel("MainMenu");
        }
        ((UnityEngine.UI.Text)(this.textObject.GetComponent(typeof(UnityEngine.UI.Text)))).text = this.templogo + this.cursorlogo;
    }
    
    /// <summary>
    /// Only resets stringlogo; the display counters are left as they are.
    /// </summary>
    public virtual void Main() {
        this.stringlogo = 0;
    }
}
