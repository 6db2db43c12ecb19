/*
 * Runs a timed series of text captions on the UI Text named "Text" and then loads the "LOGO_FRONT"
 * scene. Each caption is typed in one character at a time, held, and then deleted one character at
 * a time. Empty pauses separate the captions, and a blinking "[]" cursor follows the text until
 * late in the run. Start must run first to find the Text object and zero the counters. Update
 * drives everything from time_logo, which rises by 2 per frame, so the run lasts 1700 frames
 * (about 28 seconds at 60 fps) and speeds up or slows down with the frame rate.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class tortezo_presents : UnityEngine.MonoBehaviour {
    
    public System.String line_to_state;
    
    public System.String chars;
    
    public UnityEngine.GameObject textObject;
    
    public System.String cursorlogo;
    
    public System.String templogo;
    
    /// <summary>
    /// Steps by 4 per frame and resets to 0 after passing 30, cycling 4, 8, ..., 28, 0. Main also
    /// zeroes it.
    /// </summary>
    public System.Int32 stringlogo;
    
    /// <summary>
    /// The main sequence clock. It gains 2 on every Update, so frame n holds 2n, and it is compared
    /// against thresholds 10 apart, so each caption stage lasts 5 frames.
    /// </summary>
    public System.Int32 time_logo;
    
    /// <summary>
    /// Cursor blink phase, 0 to 19, advanced one step per frame.
    /// </summary>
    public System.Int32 time_logo2;
    
    /// <summary>
    /// 1 while the cursor shows "[]" and 0 while it is blanked; it is always set together with
    /// cursorlogo.
    /// </summary>
    public System.Int32 time_logo_flag;
    
    /// <summary>
    /// Both display strings start empty, so the first frames print nothing. Frames 10 to 19 then
    /// set two spaces, and the first "[]" appears on frame 20, when the blink phase wraps.
    /// </summary>
    public tortezo_presents() {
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
        this.stringlogo = (this.stringlogo + 4);
        if (this.stringlogo > 30) {
            this.stringlogo = 0;
        }
        this.time_logo = (this.time_logo + 2);
        // Wrapping after 19 gives a blink period of 20 frames.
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
        // Caption one types in between 250 and 370, frames 126 to 186. Every check below runs on
        // each frame in ascending order, so the last threshold passed decides templogo. At 304,
        // for example, every test up to >300 passes and "[STATUS]" is shown.
        if (this.time_logo > 250) {
            this.templogo = "[S]";
        }
        if (this.time_logo > 260) {
            this.templogo = "[ST]";
        }
        if (this.time_logo > 270) {
            this.templogo = "[STA]";
        }
        if (this.time_logo > 280) {
            this.templogo = "[STAT]";
        }
        if (this.time_logo > 290) {
            this.templogo = "[STATU]";
        }
        if (this.time_logo > 300) {
            this.templogo = "[STATUS]";
        }
        if (this.time_logo > 310) {
            this.templogo = "[STATUS ]";
        }
        if (this.time_logo > 320) {
            this.templogo = "[STATUS  A]";
        }
        if (this.time_logo > 330) {
            this.templogo = "[STATUS  AC]";
        }
        if (this.time_logo > 340) {
            this.templogo = "[STATUS  ACT]";
        }
        if (this.time_logo > 350) {
            this.templogo = "[STATUS  ACTI]";
        }
        if (this.time_logo > 360) {
            this.templogo = "[STATUS  ACTIV]";
        }
        if (this.time_logo > 370) {
            // The full first caption holds from 372 until the value passes 550, which is 90
            // frames.
            this.templogo = "[STATUS  ACTIVE]";
        }
        // Deletion mirrors the typing, with later thresholds overriding the held text. At 566 the
        // tests through >560 pass, giving "[STATUS  ACTI]".
        if (this.time_logo > 550) {
            this.templogo = "[STATUS  ACTIV]";
        }
        if (this.time_logo > 560) {
            this.templogo = "[STATUS  ACTI]";
        }
        if (this.time_logo > 570) {
            this.templogo = "[STATUS  ACT]";
        }
        if (this.time_logo > 580) {
            this.templogo = "[STATUS  AC]";
        }
        if (this.time_logo > 590) {
            this.templogo = "[STATUS  A]";
        }
        if (this.time_logo > 600) {
            this.templogo = "[STATUS]";
        }
        if (this.time_logo > 610) {
            this.templogo = "[STATU]";
        }
        if (this.time_logo > 620) {
            this.templogo = "[STAT]";
        }
        if (this.time_logo > 630) {
            this.templogo = "[STA]";
        }
        if (this.time_logo > 640) {
            this.templogo = "[ST]";
        }
        if (this.time_logo > 650) {
            this.templogo = "[S]";
        }
        if (this.time_logo > 660) {
            this.templogo = "[]";
        }
        // From 672 the line is empty and only the cursor blinks, until the next caption starts at
        // 802, 65 frames later.
        if (this.time_logo > 670) {
            this.templogo = string.Empty;
        }
        // Caption two types one character per 10 units up to 1030 and then holds its full text
        // until the value passes 1300.
        if (this.time_logo > 800) {
            this.templogo = "A";
        }
        if (this.time_logo > 810) {
            this.templogo = "AP";
        }
        if (this.time_logo > 820) {
            this.templogo = "APP";
        }
        if (this.time_logo > 830) {
            this.templogo = "APPR";
        }
        if (this.time_logo > 840) {
            this.templogo = "APPRO";
        }
        if (this.time_logo > 850) {
            this.templogo = "APPROA";
        }
        if (this.time_logo > 860) {
            this.templogo = "APPROAC";
        }
        if (this.time_logo > 870) {
            this.templogo = "APPROACH";
        }
        if (this.time_logo > 880) {
            this.templogo = "APPROACHI";
        }
        if (this.time_logo > 890) {
            this.templogo = "APPROACHIN";
        }
        if (this.time_logo > 900) {
            this.templogo = "APPROACHING";
        }
        if (this.time_logo > 910) {
            this.templogo = "APPROACHING ";
        }
        if (this.time_logo > 920) {
            this.templogo = "APPROACHING S";
        }
        if (this.time_logo > 930) {
            this.templogo = "APPROACHING SO";
        }
        if (this.time_logo > 940) {
            this.templogo = "APPROACHING SOL";
        }
        if (this.time_logo > 950) {
            this.templogo = "APPROACHING SOLA";
        }
        if (this.time_logo > 960) {
            this.templogo = "APPROACHING SOLAR";
        }
        if (this.time_logo > 970) {
            this.templogo = "APPROACHING SOLAR ";
        }
        if (this.time_logo > 980) {
            this.templogo = "APPROACHING SOLAR S";
        }
        if (this.time_logo > 990) {
            this.templogo = "APPROACHING SOLAR SY";
        }
        if (this.time_logo > 1000) {
            this.templogo = "APPROACHING SOLAR SYS";
        }
        if (this.time_logo > 1010) {
            this.templogo = "APPROACHING SOLAR SYST";
        }
        if (this.time_logo > 1020) {
            this.templogo = "APPROACHING SOLAR SYSTE";
        }
        if (this.time_logo > 1030) {
            this.templogo = "APPROACHING SOLAR SYSTEM";
        }
        // Caption two is deleted from here on and the line is empty after 1530. The gap that
        // follows lasts until 1830, 150 frames.
        if (this.time_logo > 1300) {
            this.templogo = "APPROACHING SOLAR SYSTE";
        }
        if (this.time_logo > 1310) {
            this.templogo = "APPROACHING SOLAR SYST";
        }
        if (this.time_logo > 1320) {
            this.templogo = "APPROACHING SOLAR SYS";
        }
        if (this.time_logo > 1330) {
            this.templogo = "APPROACHING SOLAR SY";
        }
        if (this.time_logo > 1340) {
            this.templogo = "APPROACHING SOLAR S";
        }
        if (this.time_logo > 1350) {
            this.templogo = "APPROACHING SOLAR ";
        }
        if (this.time_logo > 1360) {
            this.templogo = "APPROACHING SOLAR";
        }
        if (this.time_logo > 1370) {
            this.templogo = "APPROACHING SOLA";
        }
        if (this.time_logo > 1380) {
            this.templogo = "APPROACHING SOL";
        }
        if (this.time_logo > 1390) {
            this.templogo = "APPROACHING SO";
        }
        if (this.time_logo > 1400) {
            this.templogo = "APPROACHING S";
        }
        if (this.time_logo > 1410) {
            this.templogo = "APPROACHING ";
        }
        if (this.time_logo > 1420) {
            this.templogo = "APPROACHING";
        }
        if (this.time_logo > 1430) {
            this.templogo = "APPROACHIN";
        }
        if (this.time_logo > 1440) {
            this.templogo = "APPROACHI";
        }
        if (this.time_logo > 1450) {
            this.templogo = "APPROACH";
        }
        if (this.time_logo > 1460) {
            this.templogo = "APPROAC";
        }
        if (this.time_logo > 1470) {
            this.templogo = "APPROA";
        }
        if (this.time_logo > 1480) {
            this.templogo = "APPRO";
        }
        if (this.time_logo > 1490) {
            this.templogo = "APPR";
        }
        if (this.time_logo > 1500) {
            this.templogo = "APP";
        }
        if (this.time_logo > 1510) {
            this.templogo = "AP";
        }
        if (this.time_logo > 1520) {
            this.templogo = "A";
        }
        if (this.time_logo > 1530) {
            this.templogo = string.Empty;
        }
        // Caption three types in between 1830 and 2050, again one character per 5 frames.
        if (this.time_logo > 1830) {
            this.templogo = "H";
        }
        if (this.time_logo > 1840) {
            this.templogo = "HE";
        }
        if (this.time_logo > 1850) {
            this.templogo = "HEA";
        }
        if (this.time_logo > 1860) {
            this.templogo = "HEAD";
        }
        if (this.time_logo > 1870) {
            this.templogo = "HEADI";
        }
        if (this.time_logo > 1880) {
            this.templogo = "HEADIN";
        }
        if (this.time_logo > 1890) {
            this.templogo = "HEADING";
        }
        if (this.time_logo > 1900) {
            this.templogo = "HEADING ";
        }
        if (this.time_logo > 1910) {
            this.templogo = "HEADING :";
        }
        if (this.time_logo > 1920) {
            this.templogo = "HEADING ::";
        }
        if (this.time_logo > 1930) {
            this.templogo = "HEADING ::S";
        }
        if (this.time_logo > 1940) {
            this.templogo = "HEADING ::SA";
        }
        if (this.time_logo > 1950) {
            this.templogo = "HEADING ::SAG";
        }
        if (this.time_logo > 1960) {
            this.templogo = "HEADING ::SAGI";
        }
        if (this.time_logo > 1970) {
            this.templogo = "HEADING ::SAGIT";
        }
        if (this.time_logo > 1980) {
            this.templogo = "HEADING ::SAGITT";
        }
        if (this.time_logo > 1990) {
            this.templogo = "HEADING ::SAGITTA";
        }
        if (this.time_logo > 2000) {
            this.templogo = "HEADING ::SAGITTAR";
        }
        if (this.time_logo > 2010) {
            this.templogo = "HEADING ::SAGITTARI";
        }
        if (this.time_logo > 2020) {
            this.templogo = "HEADING ::SAGITTARIS";
        }
        if (this.time_logo > 2030) {
            this.templogo = "HEADING ::SAGITTARIS ";
        }
        if (this.time_logo > 2040) {
            this.templogo = "HEADING ::SAGITTARIS A";
        }
        if (this.time_logo > 2050) {
            // The full third caption holds from 2052 to 2250, 100 frames.
            this.templogo = "HEADING ::SAGITTARIS A*";
        }
        // Caption three is deleted character by character and the line is empty after 2470.
        if (this.time_logo > 2250) {
            this.templogo = "HEADING ::SAGITTARIS A";
        }
        if (this.time_logo > 2260) {
            this.templogo = "HEADING ::SAGITTARIS ";
        }
        if (this.time_logo > 2270) {
            this.templogo = "HEADING ::SAGITTARIS";
        }
        if (this.time_logo > 2280) {
            this.templogo = "HEADING ::SAGITTARI";
        }
        if (this.time_logo > 2290) {
            this.templogo = "HEADING ::SAGITTAR";
        }
        if (this.time_logo > 2300) {
            this.templogo = "HEADING ::SAGITTA";
        }
        if (this.time_logo > 2310) {
            this.templogo = "HEADING ::SAGITT";
        }
        if (this.time_logo > 2320) {
            this.templogo = "HEADING ::SAGIT";
        }
        if (this.time_logo > 2330) {
            this.templogo = "HEADING ::SAGI";
        }
        if (this.time_logo > 2340) {
            this.templogo = "HEADING ::SAG";
        }
        if (this.time_logo > 2350) {
            this.templogo = "HEADING ::SA";
        }
        if (this.time_logo > 2360) {
            this.templogo = "HEADING ::S";
        }
        if (this.time_logo > 2370) {
            this.templogo = "HEADING ::";
        }
        if (this.time_logo > 2380) {
            this.templogo = "HEADING :";
        }
        if (this.time_logo > 2390) {
            this.templogo = "HEADING ";
        }
        if (this.time_logo > 2400) {
            this.templogo = "HEADING";
        }
        if (this.time_logo > 2410) {
            this.templogo = "HEADIN";
        }
        if (this.time_logo > 2420) {
            this.templogo = "HEADI";
        }
        if (this.time_logo > 2430) {
            this.templogo = "HEAD";
        }
        if (this.time_logo > 2440) {
            this.templogo = "HEA";
        }
        if (this.time_logo > 2450) {
            this.templogo = "HE";
        }
        if (this.time_logo > 2460) {
            this.templogo = "H";
        }
        // The empty line lasts from 2472 to 2760; the cursor is cleared for almost all of that
        // stretch.
        if (this.time_logo > 2470) {
            this.templogo = string.Empty;
        }
        // The final caption appears all at once rather than being typed, and it stays until the
        // scene changes.
        if (this.time_logo > 2760) {
            this.templogo = "[SOFTWARE]";
        }
        // From 2482 on the cursor is cleared on every frame after the blink logic has run, so the
        // closing gap and the final caption show without it.
        if (this.time_logo > 2480) {
            this.cursorlogo = string.Empty;
        }
        // At 3402, on frame 1701, the LOGO_FRONT scene is requested. The condition stays true, so
        // each later Update that runs before the switch requests it again.
        if (this.time_logo > 3400) {
            UnityEngine.Application.LoadLevel("LOGO_FRONT");
        }
        ((UnityEngine.UI.Text)(this.textObject.GetComponent(typeof(UnityEngine.UI.Text)))).text = this.templogo + this.cursorlogo;
    }
    
    /// <summary>
    /// Only resets stringlogo; time_logo and the blink phase are left unchanged.
    /// </summary>
    public virtual void Main() {
        this.stringlogo = 0;
    }
}
