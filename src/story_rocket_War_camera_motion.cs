/*
 * Scripted cut-scene camera driven by timetest, the seconds since start. It approaches until 6 s
 * and pans and turns from 7.8 s. After 16 s it eases into a final pose while the talking animation
 * plays, and after 30 s it switches to scene index 4. Between 6 and 7.8 s and between 11 and 16 s
 * nothing moves it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class story_rocket_War_camera_motion : MonoBehaviour {
	public GameObject loading_t_38_bold_yel; // lower down text
	public Animator general_talking;
    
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
		if(timetest < 6)
		{
			// Before 6 s the local z falls from 92 by 6.2 per second (54.8 at 6 s) while world y
			// climbs from 3.5 to 9.5.
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 92-timetest*6.2f);

			transform.position = new Vector3(transform.position.x, 3.5f+timetest, transform.position.z);
		}
		// Yaw turns at -30 degrees per second until 10 s while the camera drifts along -x at 4.3
		// per second until 11 s; y keeps tracking 3.5 plus the elapsed time, reaching 14.5.
		if(timetest > 7.8f & timetest < 10.0f )transform.Rotate(0, 1 * -Time.deltaTime * 30, 0);
		
		if(timetest > 7.8f & timetest < 11.0f ) transform.position = transform.position + new Vector3(1,0,0) * -Time.deltaTime * 4.3f;
		if(timetest > 7.8f & timetest < 11.0f )transform.position = new Vector3(transform.position.x, 3.5f+timetest, transform.position.z);
		
		if(timetest > 16f)
		{
			// Each frame the position eases by 2% toward a fixed point: y tends to 11 (.22/.02), z
			// to 47.2, and x to 82; the yaw tends to 182 degrees.
			transform.position = new Vector3(transform.position.x, transform.position.y*.98f+.22f, transform.position.z);
			transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z*.98f+.944f);
			transform.position = new Vector3(transform.position.x*.98f+1.64f, transform.position.y, transform.position.z);
			transform.eulerAngles = new Vector3(transform.eulerAngles.x,transform.eulerAngles.y*.98f+3.64f,transform.eulerAngles.z);
			
			general_talking.Play("talking");
		}
		
		
		
		// After 30 s this block runs each frame until the level load takes effect, first replacing
		// the caption with the loading message.
		if(timetest > 30f )
		{
			(( Text )loading_t_38_bold_yel.GetComponent( typeof(Text) ) ).text = "LOADING.. PLEASE WAIT......" ;// string
			Application.LoadLevel(4);
		}
		
     }
     
     public virtual void  Main (){
     }
}
