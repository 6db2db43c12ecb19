/*
 * Finds the Bonus1 speedup and target labels on start; each public method sets one of those
 * labels' text to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class button_behaviour : MonoBehaviour 
{
  public GameObject change_speed;
  public GameObject change_targeting;

	void Start ()
	{
	  change_speed = GameObject.Find("Bonus1/speedup");
	  change_targeting = GameObject.Find ("Bonus1/target");
	}

	public void change_speedx()
	{
	  ((Text)change_speed.GetComponent (typeof (Text))).text = "1";
	}
	
	public void change_targetingx()
	{
	  ((Text)change_targeting.GetComponent (typeof (Text))).text = "1";
	}
}
