/*
 * Runs a bonus count after a level, then unlocks level-select buttons. Start sets the advertise
 * preference from fullversion, hides all seventeen buttons, and loads the score, missiles, seconds
 * and level number. Update works on a timeline in timercount. From about 6 seconds it spends
 * missiles for 5000 points each, and from 16 seconds it spends seconds for 15 points each,
 * redrawing the padded score after every step. Once secondsLeft is zero or less, buttons up to the
 * stored level are shown, and tsg shows buttons 2 to 17 on every frame.
 */
using System;
using UnityEngine;


[Serializable]
public class setup_levels : MonoBehaviour {
public bool fullversion = true;
public bool tsg;
public AudioClip firstsound;
public AudioClip missle_bonus;
public AudioClip seconds_bonus;
public GameObject bonus_screen;
public GameObject bonus_5000;
public GameObject game_score;
public int level_completed;
public string levelenabled="none";
public int missles_left;
public int score_total;
//levelselect
public GameObject fullversionbutton;
public GameObject bbuttonl1;
public GameObject bbuttonl2;
public GameObject bbuttonl3;
public GameObject bbuttonl4;
public GameObject bbuttonl5;
public GameObject bbuttonl6;
public GameObject bbuttonl7;
public GameObject bbuttonl8;
public GameObject bbuttonl9;
public GameObject bbuttonl10;
public GameObject bbuttonl11;
public GameObject bbuttonl12;
public GameObject bbuttonl13;
public GameObject bbuttonl14;
public GameObject bbuttonl15;
public GameObject bbuttonl16;
public GameObject bbuttonl17;
public GameObject bbuttonl_disable_screen_5_seconds;
public float timercount=0;
public bool flag1;
public bool flag2;
public bool flag3;
public bool flag4;
public bool flag5;
public bool flag6;
public int temptime;
public string tempr="";
public int templ;
public int bonus_Pos;
public int secondsLeft;
public string troubleshootseconds="none";

//use mathematical formula for faster parsing
public virtual  int IntParseFast(string value)
{
	// Digits accumulate left to right, so "250" gives 250 and an empty string gives 0.
	int result = 0;
	for (int i = 0; i < value.Length; i++)
	{
        		char letter = value[i];
			result = (int)(10 * result + Char.GetNumericValue(letter));
	}
    		return result;
}

public virtual  void Start () {
	if(fullversion==true)
	{
	// In the full version the full-version button is moved to local y 211 and advertise becomes 0;
	// otherwise advertise is 1.
	int posy = 211;
	Vector3 tempp = fullversionbutton.transform.localPosition;
	float  tempp_y;
	tempp.y=tempp_y=posy;
	Vector3 _2401;
	fullversionbutton.transform.localPosition=_2401=tempp;
	PlayerPrefs.SetInt("advertise", 0);
	}
	if(fullversion==false)
	PlayerPrefs.SetInt("advertise", 1);
	PlayerPrefs.Save();
	
	// All buttons start hidden; Update reveals them only after the seconds count is used up.
	bbuttonl1.active=false;
	bbuttonl2.active=false;
	bbuttonl3.active=false;
	bbuttonl4.active=false;
	bbuttonl5.active=false;
	bbuttonl6.active=false;
	bbuttonl7.active=false;
	bbuttonl8.active=false;
	bbuttonl9.active=false;
	bbuttonl10.active=false;
	bbuttonl11.active=false;
	bbuttonl12.active=false;
	bbuttonl13.active=false;
	bbuttonl14.active=false;
	bbuttonl15.active=false;
	bbuttonl16.active=false;
	bbuttonl17.active=false;
	
troubleshootseconds=PlayerPrefs.GetString("seconds_left");
score_total=PlayerPrefs.GetInt("player1_score");
missles_left=PlayerPrefs.GetInt("missles_count_level");

tempr=PlayerPrefs.GetString("last_level");
templ=PlayerPrefs.GetInt("level_number");
levelenabled=tempr;
level_completed=templ;


AudioSource.PlayClipAtPoint(firstsound, transform.position);

//fix for loading seconds 
if(troubleshootseconds.Length>1)
secondsLeft=IntParseFast(troubleshootseconds.Substring(0,1));
 
// Each longer check overwrites the shorter one. A string of length n keeps its first n-1
// characters, at most three, so "123" parses as 12, while one character or none leaves secondsLeft
// at 0.
if(troubleshootseconds.Length>2)
secondsLeft=IntParseFast(troubleshootseconds.Substring(0,2));
 
if(troubleshootseconds.Length>3)
secondsLeft=IntParseFast(troubleshootseconds.Substring(0,3));
}

//calculator bonus applicable
public virtual  void Update ()  {
	// The cap comes before the increment, so after a reset the 5000 label sits at y 3 and rises at
	// most to y 219, which is 73 times 3.
	if(bonus_Pos>72)
		bonus_Pos=72;
	
timercount=timercount+Time.deltaTime;	
if(timercount>6&&flag1==false)
	{
	flag1=true;
	bonus_screen.GetComponent<UnityEngine.UI.Text>().text="MISSILES \n BONUS! X"+missles_left;
	}

// temptime holds the whole second of the last step, so missiles go about one per second: a step at
// 6.02 sets temptime to 6, and the next waits until timercount passes 7.
if(timercount>1+temptime&&flag1==true)
	{
	 temptime=(int)timercount;
		if(missles_left>0)
		{ missles_left--;
		bonus_Pos=0;
		bonus_5000.GetComponent<UnityEngine.UI.Text>().text="5000";
		AudioSource.PlayClipAtPoint(missle_bonus, transform.position);
		bonus_screen.GetComponent<UnityEngine.UI.Text>().text="Missiles \n BONUS! X"+missles_left;
		score_total=score_total+5000;
		tempr=score_total.ToString();
		// Padding keeps eight digits; 25000 shows as 00025000.
		while(tempr.Length<8)
		{
		tempr="0"+tempr;
		}
		game_score.GetComponent<UnityEngine.UI.Text>().text=tempr;
		PlayerPrefs.SetInt("player1_score",score_total);
		}
	}


bonus_Pos++;
Vector3 pos = bonus_5000.transform.localPosition;
pos.y=3*bonus_Pos;
bonus_5000.transform.localPosition=pos;


//timer before seconds 
if(timercount>16)
	{
	// From 16 seconds on, every frame clears the 5000 label and rewrites the time text over the
	// missile text.
	flag2=true;
	bonus_5000.GetComponent<UnityEngine.UI.Text>().text="";
	bonus_screen.GetComponent<UnityEngine.UI.Text>().text="time: "+secondsLeft;
	}
	
// The 0.4 margin is measured from the last whole second, so a step at 16.45 sets temptime to 16
// and every following frame past 16.4 steps again; seconds drain one per frame during the later
// part of each second.
if(timercount>0.4f+temptime&&flag2==true)
	{ 
	temptime=(int)timercount;
		if(secondsLeft>0)
		{
		secondsLeft--;
		bonus_screen.GetComponent<UnityEngine.UI.Text>().text="time: "+secondsLeft;
		AudioSource.PlayClipAtPoint(seconds_bonus, transform.position);
		score_total=score_total+15;
		tempr=score_total.ToString();
		while(tempr.Length<8)
		{
		tempr="0"+tempr;
		}
		game_score.GetComponent<UnityEngine.UI.Text>().text=tempr;
		// Both phases save the running score on each tick.
		PlayerPrefs.SetInt("player1_score",score_total);
		}
	}



//enable level selection buttons 	
if(secondsLeft==0||secondsLeft<0)
	{
	// This runs every frame while secondsLeft is zero or less, which is at once if no seconds were
	// loaded. Level number n shows buttons 1 to n+1, capped at 17, so 3 shows buttons 1 to 4, and
	// 0 or less shows only button 1.
	bonus_screen.GetComponent<UnityEngine.UI.Text>().text="";
		if(templ>15)
		bbuttonl17.active=true;
		if(templ>14)
		bbuttonl16.active=true;
		if(templ>13)
		bbuttonl15.active=true;
		if(templ>12)
		bbuttonl14.active=true;
		if(templ>11)
		bbuttonl13.active=true;
		if(templ>10)
		bbuttonl12.active=true;
		if(templ>9)
		bbuttonl11.active=true;
		if(templ>8)
		bbuttonl10.active=true;
		if(templ>7)
		bbuttonl9.active=true;
		if(templ>6)
		bbuttonl8.active=true;
		if(templ>5)
		bbuttonl7.active=true;
		if(templ>4)
		bbuttonl6.active=true;
		if(templ>3)
		bbuttonl5.active=true;
		if(templ>2)
		bbuttonl4.active=true;
		if(templ>1)
		bbuttonl3.active=true;
		if(templ>0)
		bbuttonl2.active=true;
		 bbuttonl1.active=true;
	}

// tsg skips the countdown for buttons 2 to 17, but button 1 still waits for it.
if(tsg==true)
{
		bbuttonl17.active=true;
		bbuttonl16.active=true;
		bbuttonl15.active=true;
		bbuttonl14.active=true;
		bbuttonl13.active=true;
		bbuttonl12.active=true;
		bbuttonl11.active=true;
		bbuttonl10.active=true;
		bbuttonl9.active=true;
		bbuttonl8.active=true;
		bbuttonl7.active=true;
		bbuttonl6.active=true;
		bbuttonl5.active=true;
		bbuttonl4.active=true;
		bbuttonl3.active=true;
		bbuttonl2.active=true;
}
}
}
