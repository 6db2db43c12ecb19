using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads mouse or touch positions in screen pixels and drives a virtual joystick, a fire button and
/// two bonus buttons. The results are written as text into the axis, press and bonus objects.
/// </summary>
public class analog_fast : MonoBehaviour {
	public Animator Anim_speedup;
	public Animator Anim_target;
	public float timetemp = 0;
	public int timecount = 0;
	public float sequence1 = 0;
	public bool speedtest_pressedflag = false;
	public bool targettest_pressedflag = false;	
	
	public GameObject mssg_tsg; //messgae 2 show
	public GameObject targeted; // get bonus targets
	public GameObject speedup; // get bonus targets
	public string joypad_string_data = "none.";
	public GameObject analog_stick;
	public GameObject analog_button;
	public GameObject analog_xaxis;
	public GameObject analog_yaxis;
	public GameObject analog_bpress;
	public GameObject show_touch_nummbers; //ONLY if troubleshooting is true
	public int offsety=0;
	public int offsetx=0;
	public int offsetz=0;
	public int xpos = 0;		//x axis of any kind of control
	public int ypos = 0;		//y axis too..
	public int touchpad = 0; //how many touches pressed
	public bool UseMouseInstead = true; //for pc testing set this true else false
	public bool troubleshooting = true; // show numbers versions
	public bool fps = true; // show the fps in the fps_test object
	public GameObject fps_test;
	public GameObject troubleshootingX;
	public GameObject troubleshootingY;
	public int tpos = 0;
	public int tpos2 = 0;
	public int tpos3 = 0;
	public int ttx, tty;
	public GameObject refCanvas;
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
	public GameObject leftbuttonwiggle;
	public GameObject rightbuttonwiggle;
	public GameObject firebuttonwiggle;
	

	// Use this for initialization
	void Start () {
  	// A stored FPS value of 1 turns the readout on; any other value leaves the inspector setting
  	// as it is.
  	if(PlayerPrefs.GetInt("FPS") == 1)
  	fps = true;
	timetemp = Time.deltaTime;
	Screen.SetResolution(480,320,true); //Actual game resolution.. get the ratio 
	
		// ACTUAL LOCATIONS IN GAME
		troubleshootingX.transform.localPosition = new Vector3(-600,troubleshootingX.transform.localPosition.y,troubleshootingX.transform.localPosition.z);
		troubleshootingY.transform.localPosition = new Vector3(troubleshootingY.transform.localPosition.x,-600,troubleshootingY.transform.localPosition.z);



		// The stick's resting position, used to recentre it and as the base for its offsets.
		offsety = (int)analog_stick.transform.localPosition.y;
		offsetx = (int)analog_stick.transform.localPosition.x;
		offsetz = (int)analog_button.transform.localPosition.z;

	}

	/// <summary>
	/// Joystick centre is at pixel (74, 92). r and d are the touch offsets from it.
	/// </summary>
	void Setupjoypad()
	{ 
		//dl calculate
		int r = 0;
		int d = 0;
		//calculate the centre.. HARD coded LUL
		r = xpos - 74;
		d = ypos - 92;
		int dtmp1 = 0;
		int dtmp2 = 0;
		//no touch.. reset
		if(xpos == 0 && ypos == 0)
		{
			analog_stick.transform.localPosition = new Vector3(analog_stick.transform.localPosition.x,offsety,analog_stick.transform.localPosition.z);
			analog_stick.transform.localPosition = new Vector3(offsetx,analog_stick.transform.localPosition.y,analog_stick.transform.localPosition.z);
			analog_xaxis.GetComponent<Text>().text = "0";
			analog_yaxis.GetComponent<Text>().text = "0";
			ttx = 0;
			tty = 0;
		}
		// //if it is a joystick press
		// //the analog_stick in the GUI moves from within a 100 pixel radius
		// //the analog radius needs to be converted to -5 to +5 or whatever value
		// //scale is needed ..
		if(d < 83 && d > -83 && r < 83 && r > -83)
		{
			analog_stick.transform.localPosition = new Vector3(analog_stick.transform.localPosition.x,offsety+d,analog_stick.transform.localPosition.z);
			analog_stick.transform.localPosition = new Vector3(offsetx+r,analog_stick.transform.localPosition.y,analog_stick.transform.localPosition.z);
			dtmp1 = 0;
			dtmp2 = 0;
			// The checks run in rising order, so the last threshold passed wins. There is a 0 dead
			// zone from -14 to 15, and each 5-pixel step adds one, e.g. d = 27 gives 2 and d = -37
			// gives -5.
			if(d > -123 ) dtmp1 =-6;
			if(d >-40) dtmp1 =-5;
			if(d >-35) dtmp1 =-4;
			if(d >-30) dtmp1 =-3;
			if(d >-25) dtmp1 =-2;
			if(d >-20) dtmp1 =-1;
			if(d >-15) dtmp1 = 0; 
			if(d > 15) dtmp1 = 0;
			if(d > 20) dtmp1 = 1;
			if(d > 25) dtmp1 = 2;
			if(d > 30) dtmp1 = 3;
			if(d > 35) dtmp1 = 4;	
			if(d > 40) dtmp1 = 5;
			if(d > 50) dtmp1 = 6;
			//x axis
			if(r > -123 ) dtmp2 =-6;
			if(r >-50) dtmp2 =-6;
			if(r >-40) dtmp2 =-5;
			if(r >-35) dtmp2 =-4;
			if(r >-30) dtmp2 =-3;
			if(r >-25) dtmp2 =-2;
			if(r >-20) dtmp2 =-1;
			if(r >-15) dtmp2 = 0;
			if(r > 15) dtmp2 = 0;
			if(r > 20) dtmp2 = 1;
			if(r > 25) dtmp2 = 2;
			if(r > 30) dtmp2 = 3;
			if(r > 35) dtmp2 = 4;	
			if(r > 40) dtmp2 = 5;
			if(r > 50) dtmp2 = 6;
			//only change if needed
			if(ttx != dtmp2)
				{
				analog_xaxis.GetComponent<Text>().text = ""+(dtmp2);
				ttx = dtmp2;
				}
			if(tty != dtmp1)
				{
				analog_yaxis.GetComponent<Text>().text = ""+(dtmp1);	
				tty = dtmp1;
				}
		}
	}

	/// <summary>
	/// The fire button is centred at (462, 70). Inside a 99-pixel box it is pushed 0.1 along z and
	/// reports "1"; otherwise it is reset to its stored z and reports "0".
	/// </summary>
	void Setupfirebutton()
	{
		//dl calculate
		int r = 0;
		int d = 0;
		//calculate the centre.. HARD coded LUL
		r = xpos - 462;
		d = ypos - 70;

		if(d < 100 && d > -100)
		if(r < 100 && r > -100)
		{
			analog_button.transform.localPosition = new Vector3(analog_button.transform.localPosition.x,analog_button.transform.localPosition.y,offsetz + 0.1f);
			analog_bpress.GetComponent<Text>().text = "1";
		}else
		{
			analog_button.transform.localPosition = new Vector3(analog_button.transform.localPosition.x,analog_button.transform.localPosition.y,offsetz);	
			analog_bpress.GetComponent<Text>().text = "0";
		}else
		{
			analog_button.transform.localPosition = new Vector3(analog_button.transform.localPosition.x,analog_button.transform.localPosition.y,offsetz);	
			analog_bpress.GetComponent<Text>().text = "0";
		}
	}
	/// <summary>
	/// Bonus buttons sit in the strip 3 to 49 pixels high, speedup at x 346 to 395 and target at x
	/// 412 to 459. Each fires only while its text reads "1", then clears it so one press uses the
	/// bonus once.
	/// </summary>
	void SetupBonusbuttons()
	{
			if(ypos < 50 && ypos > 2)
			{
				//what a pain..
				//speedup
				if(xpos < 396 && xpos > 345)
				if(speedup.GetComponent<Text>().text == "1")
				{
					mssg_tsg.GetComponent<Text>().text = "speedup";
					speedup.GetComponent<Text>().text = "0";
					Anim_speedup.Play("none");
					PlayerPrefs.SetInt("speedup_bonus",0);
					speedtest_pressedflag = true;
					PlayerPrefs.SetInt("is_speed_bonus",1);
				}
				//target
				if(xpos < 460 && xpos > 411)
				if(targeted.GetComponent<Text>().text == "1")
				{
					mssg_tsg.GetComponent<Text>().text = "target";
					targeted.GetComponent<Text>().text = "0";
					Anim_target.Play("none");
					targettest_pressedflag = true;
					PlayerPrefs.SetInt("target_bonus",0);
					PlayerPrefs.SetInt("is_target_bonus",1);
				}
			}
	}

	void Update () {
		timecount++;
		// The frame time is sampled every ninth frame, and the message timer steps by that sample.
		if(timecount > 8)
		{
		timecount = 0;
		timetemp = Time.deltaTime;
		}
		//mssg reset
		if(speedtest_pressedflag || targettest_pressedflag)
		{
		// After a bonus press, the message is cleared between 2 and 3 seconds, and the flags reset
		// after 4 seconds so the next press can show a new message.
		sequence1 = sequence1 + timetemp;
		if(sequence1 > 2 && sequence1 < 3)
		mssg_tsg.GetComponent<Text>().text = "";
		if(sequence1 > 4)
		{
		speedtest_pressedflag = false;
		targettest_pressedflag = false;
		sequence1 = 0;
		}
		}
		//just fps counter
		if(fps)
		{
		// Instantaneous frames per second from the last frame, e.g. 0.02 s gives 50.
		float x = 1/Time.deltaTime;
		this.fps_test.GetComponent<Text>().text = ""+x;
		}
		//PC/MAC
		if(UseMouseInstead)
		{
		//x pos
       xpos = (int)Input.mousePosition.x;
       //y pos
       ypos = (int)Input.mousePosition.y;
       Setupjoypad();
       Setupfirebutton();
       SetupBonusbuttons();
      }
      
      
      // //mobile
      if(!UseMouseInstead)
      {		
       	Touch[] touches= Input.touches; 
       	//get the total 
        touchpad = 0;
		// Counts the active touches, and only the first one is checked against the bonus buttons
		// here.
		for (int i=0;i<Input.touchCount;++i)
		{
			touchpad=touchpad+1; //total touches for display
		    //just the 1st so far
		     if(i==0)
			{
		      xpos = (int)touches[i].position.x;
		      ypos = (int)touches[i].position.y;
       			SetupBonusbuttons(); 
		    }
		}


       // With no touches, all three controls get (0,0), which recentres the stick and releases the
       // fire button.
       if(touchpad == 0)
       {
       xpos = 0;
       ypos = 0;
       Setupjoypad();
       Setupfirebutton();
       SetupBonusbuttons();
       }else
       {
       	xpos = (int)touches[0].position.x;
       	ypos = (int)touches[0].position.y;
       		//virtual joystick
       		Setupjoypad();
       		Setupfirebutton();
       		SetupBonusbuttons();
		//just the 1st or 2nd so far
       		if(touchpad > 1)
       		{
     		xpos = (int)touches[1].position.x;
       		ypos = (int)touches[1].position.y;
       		//virtual joystick
       		Setupjoypad();
       		// The second finger can press fire, but not release the first finger's press.
       		if(analog_bpress.GetComponent<Text>().text != "1")
       		Setupfirebutton();
       		SetupBonusbuttons(); 	
       		}
       }

      if(troubleshooting)
      show_touch_nummbers.GetComponent<Text>().text = ""+touchpad;
      }
      
      if(troubleshooting)
      {
       // Maps the input to marker positions, e.g. xpos 100 gives 2*100-74 = 126.
       tpos = (xpos*2)-74;
       troubleshootingX.transform.localPosition = new Vector3(tpos,troubleshootingX.transform.localPosition.y,troubleshootingX.transform.localPosition.z);
       tpos2 = (ypos*2)-92;
       troubleshootingY.transform.localPosition = new Vector3(troubleshootingY.transform.localPosition.x,tpos2,troubleshootingY.transform.localPosition.z);
      }
 

	}
}
