/*
 * While jeepobject_Detect's renderer is visible, this drives the object back and forth along x on
 * a roughly 34-second cycle. The timer starts at offsettime, so copies with different offsets run
 * out of step. From 5 to 12 seconds the object moves right at 6 units per second, and from 15 to
 * 28 seconds it moves left. Each of these passes plays the sound once.
 */
using UnityEngine;

[System.Serializable]
public class moving_truck : MonoBehaviour {
	public int offsettime;
	public GameObject jeepobject_Detect;
	public AudioClip jeepsound;
	public float timetemp;
	public int timecount;
	public float timetotal;
	public bool soundflag;

	public moving_truck(){
	}

	// Use this for initialization
	public void Start () {
		timetemp=Time.deltaTime;
		timetotal = offsettime;
	}
	
	// Update is called once per frame
	public void Update () {
		if (jeepobject_Detect.renderer.enabled) {
			timecount ++;
			if (timecount >8){
				timecount=0;
				timetemp=Time.deltaTime;
			}
			
			timetotal+=timetemp;
			if (timetotal > 5 & timetotal <12)
			{
				if (soundflag == false){
					soundflag = true;
					AudioSource.PlayClipAtPoint(jeepsound,transform.position);
				}
				// Example: at t=5 x is -6.7, and at t=12 x is 35.3.
				var templocation = -6.7f + (timetotal - 5) * 6;
				var temppos=transform.position;
				temppos.x = templocation;
				transform.position = temppos;
			}
			if (timetotal > 12 & timetotal < 15){
				soundflag =false;}
			if (timetotal > 15 & timetotal < 28)
			{
				if (soundflag == false){
					soundflag =true;
					AudioSource.PlayClipAtPoint(jeepsound,transform.position);
				}
				// At t=15 x is 60-3*6=42. The position is only applied while it stays above -6.7,
				// which holds until about t=23.1.
				var temppos3 = 60 - (timetotal - 12) * 6;
				if (temppos3 > -6.7f){
					var pos=transform.position;
					pos.x = temppos3;
					transform.position = pos;
				}
			}
			if (timetotal > 34)
			{
				soundflag =false; 
				timetotal = 0;
			}
		}
	}
}
