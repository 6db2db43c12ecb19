/*
 * Eases a camera's x toward its starting x minus locationx/8, by 1% per frame and only while
 * locationx lies between -3 and 6. locationx follows this object's x only while inloop is 0.
 */
using System;
using UnityEngine;


[Serializable]
public class correction_script_tracks : MonoBehaviour {
public GameObject cameraXpos;
public float locationx=2.31f ;
public float locationy;
public bool hitsomething;
public string hit="none";
public bool flag;
public float camera_position;
public object start_position;

public  float jumpoffset;
public  bool jumpflag;
public bool landsoundflag;
public float landsoundtimer;

public virtual  void Start () {
	camera_position=cameraXpos.transform.position.x;
	start_position=transform.position;
	locationy=transform.position.y;
}

public virtual  void Update ()  {

if(PlayerPrefs.GetInt("inloop")==0)
 locationx=transform.localPosition.x;

float tm=locationx;
if(tm<6&&tm>-3)
{
Vector3 pos = cameraXpos.transform.position;
// With camera_position 0 and locationx 4 the target is -0.5, so a camera at 0 moves to -0.005.
pos.x=((cameraXpos.transform.position.x*.99f)+(((camera_position)-locationx/8)*.01f));
cameraXpos.transform.position=pos;
}
}

public virtual  void OnCollisionEnter ( Collision col )  {
hit=col.gameObject.name;
}
}
