/*
 * Makes the object hop. Space or a buttonjump preference of 1 raises the target height by 0.3 for
 * 0.4 seconds, and each frame local y moves 10% toward that target. A trigger entry ends the jump
 * and clears buttonjump, and the next frame plays the landing sound once.
 */
using System;
using UnityEngine;


[Serializable]
public class jump_cart : MonoBehaviour {
 
public string  hit="none";
public  float timer;
public float start_position;
public  float jumpoffset;
public  bool  flagjump;
public  bool jumpflag;
public AudioClip jumpSound;
public AudioClip landSound;
public AudioClip grindSound;
public AudioClip HitRocksSound;
public bool flagnotset;


public virtual  void Start () {
	start_position=transform.localPosition.y;
	flagnotset=false;
}
 
public virtual  void Update ()  {

	// New jump input is ignored until a trigger contact clears flagjump.
	if(flagjump==false)
	if(Input.GetKey("space")||PlayerPrefs.GetInt("buttonjump")==1)
	{	
		jumpoffset=(0.3f);
		AudioSource.PlayClipAtPoint(jumpSound, transform.position);
		flagjump=true;
		flagnotset=true;
		timer=0;
	}
	
	if(flagjump==true)
	{
	timer=timer+Time.deltaTime;
	
		if(timer>0.4f)
		{
		jumpoffset=0;
		} 
	}


if(flagjump==false&&flagnotset==true)
	{
	flagnotset=false;
	AudioSource.PlayClipAtPoint(landSound, transform.position);
	}
	
Vector3 pos = transform.localPosition;
// Starting at start_position, the first frame of a jump reaches start_position plus 0.03.
pos.y=((transform.localPosition.y*.9f)+((start_position+jumpoffset)*.1f));
transform.localPosition=pos;

}


public virtual  void OnTriggerEnter ( Collider otherObj )  {
  flagjump=false;
  PlayerPrefs.SetInt("buttonjump", 0);
  hit=otherObj.gameObject.name;
}

}
