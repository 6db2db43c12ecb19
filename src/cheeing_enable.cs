/*
 * Hides Group at start when the stored "cheerEnabled" value is 0 or unset.
 */
using UnityEngine;

public class cheeing_enable : MonoBehaviour
{
	public GameObject Group;
	// Use this for initialization
	public virtual void  Start (){
		if(PlayerPrefs.GetInt("cheerEnabled") == 0)
		Group.active = false;
	}
	
	public virtual void  Update (){}
}
