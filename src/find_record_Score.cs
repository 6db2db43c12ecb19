/*
 * Detects when the displayed score beats any of ten stored scores, then plays a sound and stores a
 * highscore flag. Start loads the scores, parses the score text and sets callhighscore if it
 * already beats one or if the highscore preference is set. In that case Update does nothing, so
 * neither the sound nor the save comes from Start. Otherwise Update rechecks every 51st frame and,
 * on the first beat, plays the clip and saves highscore as 1.
 */
using System;
using UnityEngine;


[Serializable]
public class find_record_Score : MonoBehaviour {
public AudioClip Highscore;

public bool callhighscore;
public int tp1=0;
public int tp2=0;
public int tp3=0;
public int tp4=0;
public int tp5=0;
public int tp6=0;
public int tp7=0;
public int tp8=0;
public int tp9=0;
public int tp10=0;
public int temp_score=0;
public GameObject score_text;
public int count=0;
public string temprr="";

//use mathematical formula for faster parsing
public virtual  int IntParseFast(string value)
{
	// Digits accumulate left to right, so "0412" gives 412 and empty text gives 0; a non-digit
	// adds -1 at its place, so "1a" gives 9.
	int result = 0;
	for (int i = 0; i < value.Length; i++)
	{
        		char letter = value[i];
			result = (int)(10 * result + Char.GetNumericValue(letter));
	}
    		return result;
}



public virtual  void Start () {
tp1=PlayerPrefs.GetInt("intscore1");
	tp2=PlayerPrefs.GetInt("intscore2");
	tp3=PlayerPrefs.GetInt("intscore3");
	tp4=PlayerPrefs.GetInt("intscore4");
	tp5=PlayerPrefs.GetInt("intscore5");
	tp6=PlayerPrefs.GetInt("intscore6");
	tp7=PlayerPrefs.GetInt("intscore7");
	tp8=PlayerPrefs.GetInt("intscore8");
	tp9=PlayerPrefs.GetInt("intscore9");
	tp10=PlayerPrefs.GetInt("intscore10");
	


temprr=score_text.GetComponent<UnityEngine.UI.Text>().text;	
temp_score=IntParseFast(temprr);

 // Beating any one of the ten is enough, which is the same as beating the lowest of them.
 if(temp_score>tp1) 
callhighscore=true; 
 if(temp_score>tp2) 
callhighscore=true; 
 if(temp_score>tp3) 
callhighscore=true; 
 if(temp_score>tp4) 
callhighscore=true;
 if(temp_score>tp5) 
callhighscore=true; 
 if(temp_score>tp6) 
callhighscore=true; 
 if(temp_score>tp7) 
callhighscore=true; 
 if(temp_score>tp8) 
callhighscore=true;
 if(temp_score>tp9) 
callhighscore=true; 
 if(temp_score>tp10) 
callhighscore=true; 
 
 
// Once this stored flag is positive, later runs skip the check and the sound entirely.
if(PlayerPrefs.GetInt("highscore")>0)
{ 
callhighscore=true; //flag to stop record check
}	
}

public virtual  void Update ()  {
	if(callhighscore==false)
	{
		count++;
		if(count>50)
		{
		count=0;
		temprr=score_text.GetComponent<UnityEngine.UI.Text>().text;	
		temp_score=IntParseFast(temprr);
		if(temp_score>tp1) callhighscore=true; 
		if(temp_score>tp2) callhighscore=true; 
		if(temp_score>tp3) callhighscore=true; 
		if(temp_score>tp4) callhighscore=true;
		if(temp_score>tp5) callhighscore=true; 
		if(temp_score>tp6) callhighscore=true; 
		if(temp_score>tp7) callhighscore=true; 
		if(temp_score>tp8) callhighscore=true;
		if(temp_score>tp9) callhighscore=true;
		if(temp_score>tp10) callhighscore=true; 
			if(callhighscore==true)
			{
			AudioSource.PlayClipAtPoint(Highscore, transform.position);
			PlayerPrefs.SetInt("highscore", 1);
			PlayerPrefs.Save();
			}
		}
	}
}
}
