/*
 * Runs a repeating 60-second flight cycle for this object while the renderer on
 * colider_disable_control is visible. During that time, timer advances by a cached frame time, and
 * phases keyed to timer ranges do the following in turn: raise the object, move it along negative
 * z, lower it, raise it again, move it back and lower it. hnormal and vnormal hold the current
 * lift and travel, and they are reset with the flags once timer passes 60. The chopper sound plays
 * when the rises at 10 and 30 begin. The collider on colider_disable_control is switched off at
 * the second rise and back on at the last descent.
 */
using System;
using UnityEngine;


[Serializable]
public class chopper_move : MonoBehaviour {

public int offsettime;
public AudioClip chopperSound;
public float timer;
public float timertemp;
public int timecount;
public GameObject colider_disable_control;
public GameObject explosivepit;


 
public float ynormal;
public float hnormal;
public float znormal;
public float vnormal;

public bool flag1x;
public bool flag2x;
public bool flag3x;
public bool flag4x;
public bool flag5x;

public virtual  void Start () {
	timer=offsettime;
	colider_disable_control.GetComponent<Collider>().enabled=true;
	explosivepit.GetComponent<Renderer>().enabled=false;
	// The cached step is refreshed only every eleventh frame, so each step in Update adds a
	// sampled frame time rather than the current one.
	timertemp=Time.deltaTime;
	ynormal=transform.localPosition.y;
	znormal=transform.localPosition.z;
}

public virtual  void Update ()  {
	
	
	if(colider_disable_control.GetComponent<Renderer>().enabled == true)
	{
	timecount++;
	if(timecount>10)
	{
	timecount=0;
	timertemp=Time.deltaTime;
	}
	
	timer=timer+timertemp;

if(timer>60)
{//reset chopper
hnormal=0;
vnormal=0;
timer = 0.0f;
flag1x=false;
flag2x=false;
flag3x=false;
}


if(timer>10 && timer<15)
	{
	
	if(flag1x==false)
	{
	flag1x=true;
	AudioSource.PlayClipAtPoint(chopperSound, transform.position);
	
	}
	
	hnormal=hnormal+timertemp;
	if(hnormal<10)
	{
	Vector3 pos = transform.localPosition;
	// Height is 2.5 units per unit of hnormal, so hnormal 4 puts y at ynormal plus 10, and growth
	// stops just below plus 25.
	pos.y=ynormal+hnormal*(2.5f);
	transform.localPosition=pos;
	}
	
	}
	

if(timer>15 && timer<20)
	{
	vnormal=vnormal+timertemp;
	if(vnormal<20)
	{
	Vector3 pos = transform.localPosition;
	// Travel is 25 units per unit of vnormal; vnormal 2 puts z at znormal minus 50.
	pos.z=znormal-vnormal*25;
	transform.localPosition=pos;
	}
	}
	
	
	if(timer>20 && timer<30)
	{
	
	hnormal=hnormal-timertemp;
	
	if(hnormal>0)
	{
	Vector3 pos = transform.localPosition;
	pos.y=ynormal+hnormal*(2.5f);
	transform.localPosition=pos;
	}
	
	if(hnormal<0)
	{
	hnormal=0;}
	}	
	
	
	if(timer>30 && timer<40)
	{
		if(flag2x==false)
		{
		flag2x=true;
		AudioSource.PlayClipAtPoint(chopperSound, transform.position);
		colider_disable_control.GetComponent<Collider>().enabled=false;
		}	
	
	hnormal=hnormal+timertemp;
	if(hnormal<10)
	{
	Vector3 pos = transform.localPosition;
	pos.y=ynormal+hnormal*(2.5f);
	transform.localPosition=pos;
	}
	}
	
	if(timer>40 && timer<50)
	{
		vnormal=vnormal-timertemp;
		if(vnormal>0)
		{
		Vector3 pos = transform.localPosition;
		pos.z=znormal-vnormal*25;
		transform.localPosition=pos;
		}
	}
	
	
	if(timer>50 && timer<60)
	{
		if(flag3x==false)
		{
		flag3x=true;
		colider_disable_control.GetComponent<Collider>().enabled=true;
		}
	
		hnormal=hnormal-timertemp;
		
		if(hnormal>0)
		{
		Vector3 pos = transform.localPosition;
		pos.y=ynormal+hnormal*(2.5f);
		transform.localPosition=pos;
		}
		
		if(hnormal<0)
		{
		hnormal=0;
		}
	
	}
	}
	
	
	// This check runs every frame, even while the cycle is paused.
	if(transform.localPosition.y >2.4f)
	{explosivepit.GetComponent<Renderer>().enabled=false;}

}
}
