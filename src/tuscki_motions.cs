/*
 * Swings the object about y. timer ramps between -5 and 5 and the turn rate is speedRotation times
 * timer, so the rotation slows, reverses and speeds up again over a cycle of about 20 seconds.
 */
using System;
using UnityEngine;


[Serializable]
public class tuscki_motions : MonoBehaviour {

public string hit="none";
public float speedRotation=0f;
public  float timer;
public  bool direction;

public virtual  void Start () {
}

public virtual  void Update ()  {
	if(direction==true)
	timer=timer+Time.deltaTime;
	else
	timer=timer-Time.deltaTime;
	
	if(timer>5)
	direction=false;
	
	if(timer<-5)
	direction=true;
	
transform.Rotate(0,speedRotation*timer*Time.deltaTime, 0);
}


public virtual  void OnCollisionEnter ( Collision col )  {
hit=col.gameObject.name;
}
}
