/*
 * Handles a level-select screen. Each of the seventeen public methods, L1 to L17, writes the same
 * loading message into a configured Text and then asks Unity to load the scene named "lN_optimise"
 * for its number. The methods take no arguments and share no state except the single GameObject
 * reference, which suits parameterless UI event hooks such as button clicks. Adding a level means
 * adding a method with the next number and a scene of the matching name that can be loaded by
 * name.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class button_level : UnityEngine.MonoBehaviour {
    
    /// <summary>
    /// This must be a GameObject with a UI Text component. Every L method casts the result of
    /// GetComponent to Text without a check, so a missing reference or component ends the call
    /// before the scene load is requested.
    /// </summary>
    public UnityEngine.GameObject loading_t_38_bold_yel;
    
    public button_level() {
    }
    
    /// <summary>
    /// The label is set first and the load is requested second. Scene names are plain strings, so a
    /// misspelled or renamed scene shows up only when this method is called.
    /// </summary>
    public virtual void L1() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l1_optimise");
    }
    
    public virtual void L2() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l2_optimise");
    }
    
    public virtual void L3() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l3_optimise");
    }
    
    public virtual void L4() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l4_optimise");
    }
    
    public virtual void L5() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l5_optimise");
    }
    
    public virtual void L6() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l6_optimise");
    }
    
    public virtual void L7() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l7_optimise");
    }
    
    public virtual void L8() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l8_optimise");
    }
    
    public virtual void L9() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l9_optimise");
    }
    
    /// <summary>
    /// Two-digit levels keep the same pattern: L10 loads "l10_optimise", with the full number
    /// inside the name.
    /// </summary>
    public virtual void L10() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l10_optimise");
    }
    
    public virtual void L11() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l11_optimise");
    }
    
    public virtual void L12() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l12_optimise");
    }
    
    public virtual void L13() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l13_optimise");
    }
    
    public virtual void L14() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l14_optimise");
    }
    
    public virtual void L15() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l15_optimise");
    }
    
    public virtual void L16() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l16_optimise");
    }
    
    /// <summary>
    /// The highest level handled here. Each method loads its scene whenever it is called; this
    /// class checks no progress or unlock state.
    /// </summary>
    public virtual void L17() {
        ((UnityEngine.UI.Text)(this.loading_t_38_bold_yel.GetComponent(typeof(UnityEngine.UI.Text)))).text = "LOADING.. PLEASE WAIT......";
        UnityEngine.Application.LoadLevel("l17_optimise");
    }
    
    public virtual void Main() {
    }
}
