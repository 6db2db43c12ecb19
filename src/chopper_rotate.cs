/*
 * Spins the object about local z each frame; every sixth frame the step is smoothed to 60% old
 * value plus 40% of deltaTime times speed.
 */
using System;
using UnityEngine;


[Serializable]
public class chopper_rotate : MonoBehaviour {

public float speed=1f;
public  float timesample ;
public  int timetest;

public virtual  void Start () {
	timesample=Time.deltaTime;
}

public virtual  void Update ()  {
//rotate the spinner never-stop
timetest++;
	if(timetest>5)
	{
	timetest=0;
	timesample=(timesample*.6f)+(Time.deltaTime*(speed)*.4f);
	}
 transform.Rotate(new Vector3(0, 0, 1) * timesample);
 
}
}
