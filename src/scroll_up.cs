/*
 * Scrolls this object upward at speed units per second. Once time_to_exit seconds have passed it
 * loads highscore_enter_name if the highscore pref is 1, otherwise lost_Game.
 */
using UnityEngine;

public class scroll_up : MonoBehaviour {
	public float speed = 1;
	public float timesample;
	public float time_to_exit = 10;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{  
	     transform.Translate(0, 1 * Time.deltaTime * speed, 0);
		
		  timesample = timesample + Time.deltaTime;
		 
		 if (timesample > time_to_exit)
		 {
		   if (PlayerPrefs.GetInt("highscore") == 1)
		     Application.LoadLevel("highscore_enter_name");
		   else
		     Application.LoadLevel("lost_Game");
		 }
	}
}
