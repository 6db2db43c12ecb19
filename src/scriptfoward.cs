/*
 * Keeps this object's local z at 0 and moves a parent object along negative z at fwdSpeed per
 * second while the inloop preference is 0. Start clears inloop. A collision with anything but the
 * two named objects sets looptest. The next Update then makes the rigidbody kinematic and sets
 * inloop to 1, which halts the forward motion here and freezes locationx in the track script.
 */
using System;
using UnityEngine;


[Serializable]
public class scriptfoward : MonoBehaviour {
public GameObject parentformoveing;
public string  hit="none" ;
public bool hitcolidertest;
public float loop_radious =10f;
public float speedRotation=10f;
public float  fwdSpeed ;
public bool looptest;
public float loop_rotationx;
public float timer;


public virtual  void Start () {

PlayerPrefs.SetInt("inloop", 0);
Application.targetFrameRate=300;
loop_rotationx=parentformoveing.transform.rotation.x;
}
 
public virtual  void Update () {

Vector3 pos = transform.localPosition;
pos.z=0;
transform.localPosition=pos;
	
	if(looptest==false && PlayerPrefs.GetInt("inloop")==0)
	{
	Vector3 parentPos = parentformoveing.transform.localPosition;
	parentPos.z=parentformoveing.transform.localPosition.z-Time.deltaTime*fwdSpeed;
	parentformoveing.transform.localPosition=parentPos;

	}
	
	if(looptest==true)
	{
	GetComponent<Rigidbody>().isKinematic=true;
	PlayerPrefs.SetInt("inloop", 1);
	timer=timer+Time.deltaTime;
	looptest=false;
	}

}

public virtual  void OnCollisionEnter ( Collision col )  {
	hit=col.gameObject.name;

	// Collisions with trackloop are only recorded in hit.
	if(col.gameObject.name=="trackloop")
	return;
		
	if(col.gameObject.name!="10track_coliders")
	{
	hitcolidertest=true;
	looptest=true;//just good enough for recalculate the coliders for new position
	}
	
}

}
