/*
 * Plays a timed camera move. timetest accumulates seconds since the component started, and each
 * block moves or rotates the transform only while timetest lies strictly inside its window, so
 * overlapping windows add together.
 */
using UnityEngine;

[System.Serializable]
public class camera_behaviorscrip : MonoBehaviour {
    
    public bool flag4 = false;
    public bool flag5 = false;

    public float speed = 0.1f;
 
 	public float start_camera1 = 3f;
 	public float stop_camera1 = 10f;
 
 	public float start_camera2 = 5f;
 	public float stop_camera2 = 10f;
 	public float speed2 = 1f;
 
 	public float start_camera3 = 5f;
 	public float stop_camera3 = 10f;
 	
 	public float fastzoom_camera4 = 15f;
 
 	public float x_camera5 = 15f;
 	public float stop_x_camera5 = 16f;
 	public int   speedc = 4 ;
 	
 	public float x_camera6 = 16f;
 	public float stop_x_camera6 = 19f;
 	
 	public float x_camera7 = 19f;
 	public float stop_x_camera7 = 22f;
 	public float speed7 = 1f;
 	public int   speedc2 = 4 ;
 	
 	public float speed_distance = 1f;
 	public float speed3 = 1f;
 	public float speed4 = 5f;
 	
	public float timetest = 0f;
	public float timetest2 = 0f;
	
     // Use this for initialization
     public virtual void  Start (){
		
     }
     // Update is called once per frame
     public virtual void  Update (){
		timetest+=Time.deltaTime;
		if(timetest > start_camera1 && timetest < stop_camera1 )transform.position = transform.position + new Vector3(0,0,1) * Time.deltaTime * speed;
		
		// Between 5 and 10 s three effects combine. y rises at speed2 plus speed4 (6 per second by
		// default), z changes by speed minus speed4 (-4.9 per second), and the camera pitches at
		// speed3 degrees per second.
		if(timetest > start_camera2 & timetest < stop_camera2 )transform.position = transform.position + new Vector3(0,1,0) * Time.deltaTime* (speed2);
		if(timetest > start_camera2 & timetest < stop_camera2 )
		{
			transform.Rotate(1 * Time.deltaTime * speed3, 0,0);
			transform.position = transform.position + new Vector3(0,0,1) * -Time.deltaTime * speed4;
		}
		
		if(timetest > start_camera3 & timetest < stop_camera3 )transform.position = transform.position + new Vector3(0,1,0) * Time.deltaTime * speed4;
		
		//fastzoom_camera4
		if(timetest > fastzoom_camera4 & !flag4)
		{
			// One-shot snap of y to 10 after fastzoom_camera4; flag4 stops it repeating, so later
			// windows move from that height.
			transform.position = new Vector3(transform.position.x, 10, transform.position.z);
			flag4=true;
		}
		
		// From 15 s the camera slides along -x for 1 s, pitches the other way from 16 to 19 s,
		// then backs along -z from 19 to 22 s.
		if(timetest > x_camera5 & timetest < stop_x_camera5 )transform.position = transform.position + new Vector3(1,0,0) * -Time.deltaTime* speedc;
		
		if(timetest > x_camera6 & timetest < stop_x_camera6 )transform.Rotate(1 * -Time.deltaTime * speedc2, 0,0);
		
		if(timetest > x_camera7 & timetest < stop_x_camera7 )transform.position = transform.position + new Vector3(0,0,1) * -Time.deltaTime* speed7;
		
     }
     
     public virtual void  Main (){
     }
}
