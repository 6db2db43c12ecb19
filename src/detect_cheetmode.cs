/*
 * Shows whichever of two buttons matches the stored "cheerEnabled" flag. The two toggle methods
 * swap the buttons and save 0 or 1. cheeing_enable reads this flag on its next Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class detect_cheetmode : MonoBehaviour
{
	public GameObject enabled_button;
	public GameObject Disabled_button;
	// Use this for initialization
	public virtual void  Start (){
		// GetInt returns 0 for an unset key, so cheering starts out disabled.
		if(PlayerPrefs.GetInt("cheerEnabled") == 0){
			enabled_button.active = false;
			Disabled_button.active = true;
		}else{
			enabled_button.active = true;
			Disabled_button.active = false;
		}
	}
	
	public virtual void  Update (){}
	
	public virtual void  detect_turn_off (){
		enabled_button.active = false;
		Disabled_button.active = true;
		PlayerPrefs.SetInt("cheerEnabled",0);
	}
	
	public virtual void  detect_turn_on (){
		enabled_button.active = true;
		Disabled_button.active = false;
		PlayerPrefs.SetInt("cheerEnabled",1);
	}
}
