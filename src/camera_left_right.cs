/*
 * Tilts cam_control using the stored "moveHorizontal" value, writing the raw y and z quaternion
 * components on every other frame. Each step keeps 98% of the old component and adds or subtracts
 * a small input term.
 */
using UnityEngine;
using UnityEngine.UI;

public class camera_left_right : MonoBehaviour
{
	public int count;
	public GameObject cam_control;
	public GameObject text_gui;	
	
	public camera_left_right()
	{
	}
	// Use this for initialization
	public virtual void  Start (){
		text_gui = GameObject.Find("Text");
		// Resets the input so that a value stored in an earlier session does not tilt the camera
		// at start.
		PlayerPrefs.SetFloat("moveHorizontal",0 );
	}
	// Update is called once per frame
	public virtual void  Update (){
		count++;
		
		if(count>1){
			count = 0;
			Quaternion rotation = cam_control.transform.rotation;
			// For example, y = 0.1 and moveHorizontal = 50 give 0.098 + 0.01 = 0.108.
			rotation.y = cam_control.transform.rotation.y*0.98f + PlayerPrefs.GetFloat("moveHorizontal")*0.0002f;
			cam_control.transform.rotation = rotation;
			rotation = cam_control.transform.rotation;
			// z moves opposite to y for the same input, and both settle back toward zero when the
			// input is 0.
			rotation.z = cam_control.transform.rotation.z*0.98f - PlayerPrefs.GetFloat("moveHorizontal")*0.0002f;
			cam_control.transform.rotation = rotation;
		}
	}
}
