/*
 * Sets up the target and speedup bonus indicators. On start it places the target animator's object
 * at local z -0.71 and resets the is_speed_bonus and is_target_bonus prefs to 0. On the first
 * Update only, it reads target_bonus and speedup_bonus and plays active for each, setting the
 * matching label to 1, or plays none.
 */
using UnityEngine;
using UnityEngine.UI;

public class bonus_enable : MonoBehaviour 
{
  public GameObject target;
  public GameObject speedup;
  public Animator Anim_target;
  public Animator Anim_speedup;
  public bool flag_control;

	void Start () 
	{
	   target = GameObject.Find ("Bonus1/target");
	   speedup = GameObject.Find ("Bonus1/speedup");
	   Vector3 pos = Anim_target.transform.localPosition;
	   pos.z = -0.71f;
	   Anim_target.transform.localPosition = pos;
	   PlayerPrefs.SetInt("is_speed_bonus",0);
	   PlayerPrefs.SetInt("is_target_bonus",0);
	}
	
	void Update () 
	{
	  if (!flag_control )
	  {
       flag_control = true;
		if (PlayerPrefs.GetInt("target_bonus")  == 1)
		{
		    Anim_target.Play("active");
		    ((Text)target.GetComponent (typeof (Text))).text = "1";
		} 
		if (PlayerPrefs.GetInt("target_bonus")  == 0) Anim_target.Play("none");


		if (PlayerPrefs.GetInt("speedup_bonus")  == 1)
		    {    
			   Anim_speedup.Play("active");
		       ((Text)speedup.GetComponent (typeof (Text))).text = "1";
		    } 
		if (PlayerPrefs.GetInt("speedup_bonus")  == 0) Anim_speedup.Play("none");
	  }  
	}
}
