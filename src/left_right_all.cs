/*
 * Moves a wheeled launcher along its local z axis and charges and fires a limited stock of
 * missiles. Each frame it reads the arrow keys or two on-screen axis labels, moves the body and
 * spins two wheels, then builds a charge while Space or the fire label is held and fires on
 * release. A shot locks movement until delay_missle_time passes. The tenth shot instead shows an
 * out-of-missiles message and disables movement, and eight seconds later the game runs at ten
 * times speed.
 */
using UnityEngine;
using UnityEngine.UI;
public class left_right_all : MonoBehaviour
{
	public bool toggle;
	public GameObject ismissle_fired;
	public GameObject resetbutton;
	public int speedup = 1;
	public bool movementdisabled;
	public AudioClip explodeSound;
	public AudioClip Outofmissles;
	public AudioClip misslepoweringup;
	public bool flagm;
	public GameObject largemessage;
	public GameObject rocket_external_sound;
	public GameObject motor_movement;
	public GameObject xaxis;
	public GameObject yaxis;
	public GameObject firebutton;
	public GameObject base_body;
	public GameObject wheel1;
	public GameObject wheel2;
	public GameObject wheel3;
	public GameObject wheel4;
	public GameObject added_power_level;
	public GameObject missle1;
	public float moveSpeed = 10.0f;
	public float turnSpeed = 1.0f;
	public bool hasfired_disable_move;
	public float timert;
	public float speedsetting = 1.0f;
	public int fire_Number;
	public float delay_missle_time = 3.0f;
	public float waitcount;
	public int misslesoundflag;
	public int motorflag;
	public int tasklevel;
	public float timehold;
	public int maxy;
	public int miny;
	public bool flagout;
	public float countflagout;
	public bool flagtest;
	
    /// <summary>
    /// Puts the fired-status label at local y 381 and turns anti-aliasing off through the global
    /// quality settings.
    /// </summary>
    void Start()                           //Start
    {
      Vector3 firedpos = ismissle_fired.transform.localPosition;
      firedpos.y = 381;
      ismissle_fired.transform.localPosition = firedpos;
	  
	 QualitySettings.antiAliasing = 0;
    }


    void Update()
    {
	// The speed bonus multiplies every movement and wheel rate below by 4.
	if(PlayerPrefs.GetInt("is_speed_bonus")==1) speedup = 4; else speedup = 1;
	
		float objectMover =0;
		
		// timehold is zeroed at the end of every Update, so it equals this frame's Time.deltaTime
		// wherever it is used below.
		timehold = timehold + Time.deltaTime;
		
		int flagd = 0;
	int axisval = 0;
	int zaxisval = 0;
	motorflag = 0;
	string s;
	 // The horizontal stick value goes from the xaxis label into zaxisval; any text outside -6 to
	 // 6 leaves it 0.
	 s = xaxis.GetComponent<Text>().text;
	if (s == "-6") zaxisval = -6;
	if (s == "-5") zaxisval = -5;
	if (s == "-4") zaxisval = -4;
	if (s == "-3") zaxisval = -3;
	if (s == "-2") zaxisval = -2;
	if (s == "-1") zaxisval = -1;
	if (s == "0") zaxisval = 0;
	if (s == "1") zaxisval = 1;
	if (s == "2") zaxisval = 2;
	if (s == "3") zaxisval = 3;
	if (s == "4") zaxisval = 4;
	if (s == "5") zaxisval = 5;
	if (s == "6") zaxisval = 6;


	 s = yaxis.GetComponent<Text>().text;
	if (s == "-6") axisval = -6;
	if (s == "-5") axisval = -5;
	if (s == "-4") axisval = -4;
	if (s == "-3") axisval = -3;
	if (s == "-2") axisval = -2;
	if (s == "-1") axisval = -1;
	if (s == "0") axisval = 0;
	if (s == "1") axisval = 1;
	if (s == "2") axisval = 2;
	if (s == "3") axisval = 3;
	if (s == "4") axisval = 4;
	if (s == "5") axisval = 5;
	if (s == "6") axisval = 6;
		
	// Set only by the out-of-missiles branch. Once 8 s of game time pass, the speed-up is applied
	// and flagout is cleared, so it happens once.
	if (flagout)
	{
		countflagout += Time.deltaTime;
		if (countflagout>8) 	
		{
			largemessage.GetComponent<Text>().text = "Fast FFWD 10X";
			// Physics step is raised with timeScale, from the default 0.02 s to 0.2 s.
			Time.fixedDeltaTime = 0.2f;
			Time.timeScale = 10;
			flagout = false;
		}
	}
		
		
		// Movement, charging and firing all sit inside this gate, so nothing charges during the
		// post-shot lock or while movementdisabled is true.
		if (!hasfired_disable_move && !movementdisabled)               //Basic movement
		{
			
			// Left raises z only while z is below miny, and right lowers it only while z is above
			// maxy, the same bounds as the axis.
			if ((base_body.transform.localPosition.z < miny) && Input.GetKey(KeyCode.LeftArrow)) 
			{
			motorflag = 1;
			// Example with deltaTime 0.02, turnSpeed 1 and no bonus: the wheels turn 0.02*20*2 =
			// 0.8 degrees and the body moves 0.04 units this frame.
			objectMover = turnSpeed*timehold*20 * speedup*2; 
			wheel1.transform.Rotate(new Vector3(1,0,0), objectMover);
			wheel2.transform.Rotate(new Vector3(1,0,0), objectMover);
			base_body.transform.Translate(Vector3.forward * timehold * 1 * speedup*2); 
			}
			
			// A positive stick value moves like RightArrow but scaled by zaxisval*0.08. With
			// turnSpeed 1, full stick (6) gives 0.48 units per second against the key's 2.
			if ((base_body.transform.localPosition.z > maxy) && zaxisval>0) 
			{
			motorflag = 1;
			objectMover = turnSpeed*timehold*20 * speedup; 
			wheel1.transform.Rotate(new Vector3(-1,0,0), objectMover);
			wheel2.transform.Rotate(new Vector3(-1,0,0), objectMover);
			base_body.transform.Translate(new Vector3(0, 0, -1) * turnSpeed *timehold*zaxisval*0.08f*speedup); 
			}
			
			// Moves at the same rate as LeftArrow but spins the wheels at half the LeftArrow rate.
			if ((base_body.transform.localPosition.z > maxy) && Input.GetKey(KeyCode.RightArrow)) 
			{
			motorflag = 1;
			objectMover = -turnSpeed*timehold*20 * speedup; 
			wheel1.transform.Rotate(new Vector3(1,0,0), objectMover);
			wheel2.transform.Rotate(new Vector3(1,0,0), objectMover);
			base_body.transform.Translate(Vector3.forward * -1 * timehold * 1 * speedup*2); 
			}
			
			// A negative zaxisval cancels the -1 direction, so the body moves toward +z; -6 gives
			// 0.96 units per second with turnSpeed 1. The negative wheel angle turns the wheels
			// the same way LeftArrow does.
			if((base_body.transform.localPosition.z < miny) && zaxisval<0)
			{
			motorflag = 1;
			objectMover = turnSpeed * timehold*zaxisval * 0.5f *4*speedup; 
			wheel1.transform.Rotate(new Vector3(-1,0,0), objectMover);
			wheel2.transform.Rotate(new Vector3(-1,0,0), objectMover);
			base_body.transform.Translate(new Vector3(0, 0, -1) * turnSpeed *timehold*zaxisval*0.08f*speedup*2); 
			}
			
                                       
                                  //Missle Fire
			
			
			
			if (Input.GetKey(KeyCode.Space) ||   firebutton.GetComponent<Text>().text=="1")              
			{
			flagd = 1;

                }
				// waitcount is the charge in seconds. It grows only while fire is held and keeps
				// its value between presses until a shot or the wrap-around clears it.
				if (flagd>0)
				{
					waitcount +=timehold;
					
				}
				
				string shownlevel = added_power_level.GetComponent<Text>().text;
				// Each 0.2 s window of charge maps to a power level on the label, so 0.5 s of
				// charge shows "2". A change of level clears flagm.
				if (waitcount > 0 && waitcount < 0.2f)
				{				
				added_power_level.GetComponent<Text>().text = "0";
				if (shownlevel != "0") flagm = false;
				}				
				if (waitcount > 0.2f && waitcount < 0.4f)
				{	
				added_power_level.GetComponent<Text>().text = "1";
				if (shownlevel != "1") flagm = false;
				}
				if (waitcount > 0.4f && waitcount < 0.6f)
				{	
				added_power_level.GetComponent<Text>().text = "2";
				if (shownlevel != "2") flagm = false;
				}				
		
				if (waitcount > 0.8f && waitcount < 1.0f)
				{	
				added_power_level.GetComponent<Text>().text = "3";
				if (shownlevel != "3") flagm = false;
				}				
				if (waitcount > 1.0f && waitcount < 1.2f)
				{	
				added_power_level.GetComponent<Text>().text = "4";
				if (shownlevel != "4") flagm = false;
				}					
				if (waitcount > 1.2f && waitcount < 1.4f) 
				{
				added_power_level.GetComponent<Text>().text = "5";
				if (shownlevel != "5") flagm = false;						
				}
				// Charge beyond 1.4 s wraps to 0, so holding too long restarts the cycle instead
				// of staying at 5.
				if (waitcount > 1.4f) waitcount = 0; 
				
				// flagm makes the power-up sound play once per level change instead of every
				// frame.
				if (!flagm)
				{
				flagm = true;				
				AudioSource.PlayClipAtPoint(misslepoweringup, transform.position);
				}
			
			// Releasing fire with more than 0.2 s of charge fires; a shorter tap keeps its charge
			// without firing.
			if (waitcount > 0.2f && flagd ==0)  
				{
                    hasfired_disable_move = true;                     //On fire set bool var so can not move or take anymore missles "We only have 9 can not waste"
					timert = 0;									//time to rest for missle firing
					flagm = false;
				fire_Number++;
				misslesoundflag =1;
                    // The tenth shot, or any shot after flagtest is set, takes the out-of-missiles
                    // branch. That branch sets movementdisabled, so the gate above blocks further
                    // shots while it stays true.
                    if(fire_Number < 10  & !flagtest ) AudioSource.PlayClipAtPoint(explodeSound, transform.position); else 
					{
					AudioSource.PlayClipAtPoint(Outofmissles, transform.position); //if none left then play this!
					largemessage.GetComponent<Text>().text = "OUT of MISSILE";
					movementdisabled = true;
					flagout = true;
					flagtest = true;
					resetbutton.active = true;
					}
					// Shots 1 to 9 look up the matching missleN object by name, reveal it and mark
					// the fired label "yes".
					if (fire_Number == 1) 
					{
					GameObject.Find("missle1").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 2) 
					{
					GameObject.Find("missle2").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 3) 
					{
					GameObject.Find("missle3").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 4) 
					{
					GameObject.Find("missle4").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 5) 
					{
					GameObject.Find("missle5").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 6) 
					{
					GameObject.Find("missle6").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 7) 
					{
					GameObject.Find("missle7").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					if (fire_Number == 8) 
					{
					GameObject.Find("missle8").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					
					if (fire_Number == 9) 
					{
					GameObject.Find("missle9").renderer.enabled = true;
					ismissle_fired.GetComponent<Text>().text = "yes";
					}
					
					// Stores the number of missiles left, e.g. 6 after the third shot.
					PlayerPrefs.SetInt("missles_count_level", 9-fire_Number);
					
					waitcount = 0;
			}
		
		}
		// This runs before timert grows below, so the launch sound starts on the frame after a
		// shot, when timert first exceeds 0. It is muted once timert passes 0.5 s.
		if (timert>0 && misslesoundflag ==1) 
		{
		misslesoundflag =0;
		rocket_external_sound.audio.volume = 0.35f;
		}
		if (timert>0.5f)
		rocket_external_sound.audio.volume = 0.0f;
		
            if (hasfired_disable_move)                                //if fired then wait before you can move again
            {
               
			   // timert is reset only when firing, so after the lock ends it stays above
			   // delay_missle_time and keeps the launch sound muted.
			   timert += timehold;
			   
                if (timert > delay_missle_time)                    //disable movement delay
                {
                    hasfired_disable_move = false;
                }

            }
			
			// The motor sound is on only in frames where at least one movement branch ran.
			if (motorflag==1) motor_movement.audio.volume = 0.85f; else motor_movement.audio.volume = 0.0f;
			
			timehold = 0;
		
		
		if(tasklevel<2) tasklevel++; else tasklevel = 0;

    }

}
