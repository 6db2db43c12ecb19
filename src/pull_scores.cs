/*
 * About 0.2 seconds in, checks once whether player1_score beats any of the stored scores intscore1
 * to intscore10. If it does, it plays the Highscore clip and sets highscore2 to 1. The highscore2
 * check gates the whole routine, so while that pref is 1 the check and the sound are skipped, in
 * this and any later scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class pull_scores : MonoBehaviour {
public AudioClip Highscore;
public bool callhighscore;
 public float timer = 0;
 public bool flag = false;

  // Use this for initialization
  void Start () 
  {
  }

  // Update is called once per frame
  void Update () 
  { 

     
  if (PlayerPrefs.GetInt("highscore2") == 0)
  	{
  	  timer = timer + Time.deltaTime;
  	  // flag makes the comparison run on one frame only; timer advances only while highscore2 is
  	  // 0.
  	  if (timer > .2f && !flag) 
  	 {
   	  flag = true;
      var newscore = PlayerPrefs.GetInt("player1_score");
      var tempscore = 0;
      tempscore = PlayerPrefs.GetInt("intscore1");      	     
      // The strict < means a score equal to a stored one does not count. With stored scores 500
      // down to 50, a new 60 sets callhighscore through the 50 entry.
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore2");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore3");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore4");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore5");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore6");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore7");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore8");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore9");      	
      if ((tempscore) < (newscore)) callhighscore = true;
      tempscore = PlayerPrefs.GetInt("intscore10");      	
      if ((tempscore) < (newscore)) callhighscore = true;
       
      if (callhighscore) 
      {
	     AudioSource.PlayClipAtPoint(Highscore, transform.position);
	     PlayerPrefs.SetInt("highscore2",1);
      }
     }
    }  
  } 
}
