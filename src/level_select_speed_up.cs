/*
 * On the first Update only, plays active when the speedup_bonus pref is 1.
 */
using UnityEngine;

public class level_select_speed_up : MonoBehaviour {
  public bool flagtest;
  public Animator Anim_speedup;

	void Start () 
	{
	
	}
	
	void Update () 
	{
	  if (!flagtest )
	  {
       flagtest = true;
       if (PlayerPrefs.GetInt("speedup_bonus") == 1) Anim_speedup.Play("active");
      }
	}
}
