/*
 * Runs a bonus targeting sequence. A PlayerPrefs flag, polled every eighth frame, starts an aiming
 * phase in which this object's reticle can be dragged with the mouse. After 7 seconds a laser
 * phase grows the attached cylinder along its local x axis for 4 seconds, then resets it. Both
 * phases advance the shared timestore by timert, and the reticle coordinates in xref and yref also
 * set the cylinder's y and z.
 */
using UnityEngine;

[System.Serializable]
public class aquired_detect_and_firing : MonoBehaviour {

	public string test = "nope";
	public GameObject cylinder_attached; // cylinder
	
	public bool flagenabled = false;
	public bool flag_laser_launch = false;
	
	public Animator Anim_target;
	
	public float timert;
	public int timecount = 0;
	/// <summary>
	/// Seconds elapsed in the current phase; reset to 0 when aiming hands off to the laser and
	/// again when the laser finishes.
	/// </summary>
	public float timestore = 0;
	
	public float xpos;
	public float ypos;
	
	public float xref = 218;
	public float yref = 159;
	
	public AudioClip bonusSound;
	
     // Use this for initialization
     public virtual void  Start () {
     	Screen.SetResolution(480,320,true); // temporary AVOIDS screen resolution issue at time of Game_menu easy
     	
     	timert = Time.deltaTime;
     }
     
     // Update is called once per frame
     public virtual void  Update () {
     	
     	// timecount runs 1 to 8, and the polling block fires when it passes 7, so it runs once
     	// every eighth frame.
     	timecount++;
     	if(timecount > 7)
     	{
     		timecount = 0;
     		// Refreshed only here, so both phases advance by this sampled frame time rather than
     		// the live deltaTime.
     		timert = Time.deltaTime;
     		
     		
     		// Both keys are zeroed once read, so one raised flag starts one aiming phase.
     		if(PlayerPrefs.GetInt("is_target_bonus") != 0)
     		{
     			flagenabled = true;
     			Anim_target.Play("target_aquired");
     			AudioSource.PlayClipAtPoint (bonusSound, transform.position);
     			
     			PlayerPrefs.SetInt("is_target_bonus", 0);
     			PlayerPrefs.SetInt("target_bonus", 0);
     		}
     	}
     	
     	if(flag_laser_launch && timestore < 4)
		{
			timestore+=timert;
			
			// The laser grows linearly: at timestore 1 the cylinder sits at x 56608 with x and z
			// scale 18000. The last step pushes timestore past 4 and triggers the reset below.
			cylinder_attached.transform.localPosition = new Vector3(11517+45091*timestore, cylinder_attached.transform.localPosition.y, cylinder_attached.transform.localPosition.z); // see initial value 0-280000--280000
			cylinder_attached.transform.localScale = new Vector3(6000*(timestore)*3,cylinder_attached.transform.localScale.y,cylinder_attached.transform.localScale.z); // allow to fire // scale also used for coliision so cant use the swithcing too below
			cylinder_attached.transform.localScale = new Vector3(cylinder_attached.transform.localScale.x,cylinder_attached.transform.localScale.y,6000*(timestore)*3); // allow to fire
			
			if(timestore > 4)
			{
				timecount = 0;
				
				flag_laser_launch = false;
				cylinder_attached.transform.localScale = new Vector3(6000,cylinder_attached.transform.localScale.y,cylinder_attached.transform.localScale.z); // allow to fire
				cylinder_attached.transform.localScale = new Vector3(cylinder_attached.transform.localScale.x,cylinder_attached.transform.localScale.y,6000); // allow to fire
				cylinder_attached.transform.localPosition = new Vector3(11517, cylinder_attached.transform.localPosition.y, cylinder_attached.transform.localPosition.z); // see initial value 0-280000--280000
				
				timestore = 0;
				
				xref = 218;
				yref = 159;
				
				// With the home reference 218,159 the cylinder lands at y -3650 and z -2100,
				// matching the reticle's home position.
				cylinder_attached.transform.localPosition = new Vector3(cylinder_attached.transform.localPosition.x,(yref*1.25f-160+20)*40-6000,cylinder_attached.transform.localPosition.z); // start setting new direction
				cylinder_attached.transform.localPosition = new Vector3(cylinder_attached.transform.localPosition.x,cylinder_attached.transform.localPosition.y,-(xref*1.25f-240+20)*40); // finish setting new direction
				
				
				cylinder_attached.renderer.enabled = false;
				
				flagenabled = false;
			}
		}
		
		
     	if(flagenabled)
     	{
     		timestore+=timert;
     		// Aiming lasts 7 seconds of accumulated timert, then shows the cylinder and starts the
     		// laser phase from timestore 0.
     		if(timestore > 7)
     		{
     			timecount = 0;
     			
     			flagenabled = false;
     			Anim_target.Play("none");
     			
     			cylinder_attached.renderer.enabled = true;
     			flag_laser_launch = true;
     			timestore = 0;
     		}
     		
    		 xpos = Input.mousePosition.x;
    		 ypos = Input.mousePosition.y;
    		 
    		 if(xpos+ypos > 0)
    		 {
    		 	// Grab radius: the reticle follows the cursor only while it is within 45 pixels on
    		 	// both axes, so a cursor that jumps further away leaves it behind.
    		 	if(xref>xpos-45 &&  xref<xpos+45  &&  yref>ypos-45  && yref<ypos+45)
    		 	{
    		 		xref = xpos;
    		 		yref = ypos;
    		 		
    		 		// Screen-to-local mapping is x*1.25-220 and y*1.25-140, so reference 218,159
    		 		// places the reticle at 52.5,58.75.
    		 		transform.localPosition = new Vector3(xref*1.25f-240+20, transform.localPosition.y,transform.localPosition.z);
     				transform.localPosition = new Vector3(transform.localPosition.x, yref*1.25f-160+20,transform.localPosition.z);
     				
     				cylinder_attached.transform.localPosition = new Vector3(cylinder_attached.transform.localPosition.x,(yref*1.25f-160+20)*40-6000,cylinder_attached.transform.localPosition.z); // start setting new direction
     				cylinder_attached.transform.localPosition = new Vector3(cylinder_attached.transform.localPosition.x,cylinder_attached.transform.localPosition.y,-(xref*1.25f-240+20)*40); // finish setting new direction
     			}
     		}
     	}
     }
     
     public virtual void  Main () {
     }
 }
