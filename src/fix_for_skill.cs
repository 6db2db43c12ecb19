using UnityEngine;
using UnityEngine.UI; // you have to accept unity 4.6  install before using this : Unity -> Edit -> Project Settings -> Player -> Other Settings -> Script Define Symbols
 // then manual -> install ugui 

[System.Serializable]
public class fix_for_skill : MonoBehaviour {
	public bool flag;
	public Slider mySlider;
	public fix_for_skill(){
	}
	
	public void Start () {
		
	}
	
	public void Update () {
		// The slider is synced from "skill_level" once, on the first Update, so that a later Start
		// cannot overwrite it.
		if (flag == false){
			flag = true;
		mySlider.value = PlayerPrefs.GetInt("skill_level");
		}
	}
}
