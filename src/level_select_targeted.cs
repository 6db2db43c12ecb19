/*
 * On the first Update only, plays Anim_speedup's active animation when the target_bonus pref is 1.
 */
using UnityEngine;

public class level_select_targeted : MonoBehaviour 
{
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
       if (PlayerPrefs.GetInt("target_bonus") == 1) Anim_speedup.Play("active");
      }
	
	}
}
