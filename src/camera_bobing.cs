/*
 * Gives the camera a slow nod. It writes the raw x component of the rotation quaternion as 0.115
 * plus timertest/150, where timertest ramps back and forth between -5 and 5 at one unit per
 * second. That moves x between about 0.082 and 0.148.
 */
using UnityEngine;
using UnityEngine.UI;

public class camera_bobing : MonoBehaviour {
  public GameObject camerax;
  public GameObject dashboard;
  public float timertest = 0;
  public bool timerflag = false;

	void Start () 
	{
		camerax = GameObject.Find("Camera");
		dashboard = GameObject.Find("Dashboard");
		Quaternion pos1 = camerax.transform.rotation;
		pos1.x = 0.115f;
		camerax.transform.rotation = pos1;
	}
	
	void Update () 
	{

    if (!dashboard.active)
	{
		Quaternion pos1 = camerax.transform.rotation;
		pos1.x = 0.115f;
		camerax.transform.rotation = pos1;
	}
	  
	  if (timerflag) timertest = timertest + Time.deltaTime;
	  if (timertest > 5) timerflag = false;
	  
	  if (!timerflag) timertest = timertest - Time.deltaTime;
	  if (timertest < -5) timerflag = true;
      
	  Quaternion pos = camerax.transform.rotation;
	  pos.x = 0.115f + (timertest / 150.0f);
	  camerax.transform.rotation = pos;
	}
}
