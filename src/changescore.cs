/*
 * Runs an end-of-race screen: Start shows the last run's score, and button handlers restart,
 * return to the menu, share, tweet for a coin bonus, or rank the run into a five-place table.
 * These handlers pass data to other scenes through PlayerPrefs keys such as "score", "levelc",
 * "TotalCoins", "total1" to "total5" and "score1" to "score5".
 */
using UnityEngine;
using UnityEngine.UI; // you have to accept unity 4.6  install before using this : Unity -> Edit -> Project Settings -> Player -> Other Settings -> Script Define Symbols
 // then manual -> install ugui 

[System.Serializable]
public class changescore : MonoBehaviour {
	public bool tsg;
	public GameObject buttonsset;
	public GameObject inputs;
	public GameObject twitterbutton;
	public GameObject score;
	public GameObject topscore1;
	public GameObject topscore2;
	public int temp1;
	public int temp2;
	public int temp3;
	public int temp4;
	public int temp5;
	public string score1;
	public string score2;
	public string score3;
	public string score4;
	public string score5;
	public string tempit;
	public GameObject NAMEINPUT;

	public changescore(){
		score1 = "";
		score2= "";
		score3= "";
		score4= "";
		score5= "";
		tempit = "";
	}

	/// <summary>
	/// The message and the language are both URL-escaped before being added as query parameters, so
	/// spaces and punctuation in the text reach the query intact.
	/// </summary>
	public void ShareToTwitter (object textToDisplay) {
		string url = "http://twitter.com/intent/tweet";
		string language = "en";
		
		tempit = url + "?text=" + WWW.EscapeURL((string)textToDisplay) + "&lang=" + WWW.EscapeURL(language);
		Application.OpenURL(tempit);
	}
	public void Start () {
		((Text)(score.GetComponent(typeof(Text)))).text = PlayerPrefs.GetInt("score").ToString();
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	/// <summary>
	/// Clears the run score, then loads the first scene of the level recorded in "levelc". Values 1
	/// and 3 each map to a scene; any other value loads nothing.
	/// </summary>
	public void  playagain () {
		PlayerPrefs.SetInt("score", 0);
		if (PlayerPrefs.GetInt("levelc") == 1)
			Application.LoadLevel("l1_a1b");
		if (PlayerPrefs.GetInt("levelc") == 3)
			Application.LoadLevel("l2_a1b");
		tempit = PlayerPrefs.GetInt("levelc").ToString();
	}


	/// <summary>
	/// Adds 50 to "TotalCoins" as soon as the tweet page is opened. It then hides the button and
	/// replaces both top-score labels with the bonus notice.
	/// </summary>
	public void  twitter () {
		string temptwit;
		temptwit = "I've just got a top score of " + PlayerPrefs.GetInt("score")
						+ " in moto race 2, a challenging racing game."
						+ "check it out here https://play.google.com/store/apps/details?id=com.renmetra.MotoRaceRush2 you will be glad you did. thanks";
		ShareToTwitter (temptwit);		       
		PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 50);
		twitterbutton.active = false;
		((Text)(topscore2.GetComponent(typeof(Text)))).text = "50 COINS ADDED!";
		((Text)(topscore1.GetComponent(typeof(Text)))).text = "50 COINS ADDED!";
	}
	

	/// <summary>
	/// Resets the run score before leaving, so the next race starts from zero.
	/// </summary>
	public void mainmenu(){
		PlayerPrefs.SetInt("score", 0);
		Application.LoadLevel("MainMenu");
	}
	// Share the motorace2 //
	public void share(){
		Application.OpenURL("https://www.facebook.com/renmetra");
	}


	public void get1000coinsfree(){

	}


	/// <summary>
	/// Ranks the run with one upward pass of swaps, moving each value together with its name, which
	/// needs entries one to four already in descending order. Example: totals 90,70,50,30,10 and a
	/// score of 60 give 60 in slot five, then swaps past 30 and 50 and a stop under 70, leaving
	/// 90,70,60,50,30. Strict &lt; keeps a tied score below the existing entry.
	/// </summary>
	public void highscoreupdate(){
		temp1 = PlayerPrefs.GetInt("total1");
		temp2 = PlayerPrefs.GetInt("total2");
		temp3 = PlayerPrefs.GetInt("total3");
		temp4 = PlayerPrefs.GetInt("total4");
		temp5 = PlayerPrefs.GetInt("score");
		score1=PlayerPrefs.GetString("score1");
		score2=PlayerPrefs.GetString("score2");
		score3=PlayerPrefs.GetString("score3");
		score4=PlayerPrefs.GetString("score4");
		score5=((Text)(NAMEINPUT.GetComponent(typeof(Text)))).text;
		// A score that does not beat the fifth entry keeps that entry as it is.
		if (temp5 <= PlayerPrefs.GetInt("total5")){
			temp5 = PlayerPrefs.GetInt("total5");
			score5 = PlayerPrefs.GetString("score5");
		}
		int orgvalue;
		string orgname;
		if (temp4 < temp5){
			orgvalue = temp4;
			temp4 = temp5;
			temp5  =  orgvalue;
			orgname = score4;
			score4 = score5;
			score5= orgname;

		}
		if (temp3 < temp4){
			orgvalue = temp3;
			temp3 = temp4;
			temp4  =  orgvalue;
			orgname = score3;
			score3 = score4;
			score4 =  orgname;
		}
		if(temp2 < temp3){
			orgvalue = temp2;
			temp2 = temp3;
			temp3  =  orgvalue;
			orgname = score2;
			score2 = score3;
			score3 =orgname;
		}
		if(temp1 < temp2){
			orgvalue = temp1;
			temp1 = temp2;
			temp2  =  orgvalue;
			orgname = score1;
			score1 = score2;
			score2 =  orgname;
		}
		PlayerPrefs.SetInt("total1",temp1);
		PlayerPrefs.SetInt("total2",temp2);
		PlayerPrefs.SetInt("total3",temp3);
		PlayerPrefs.SetInt("total4",temp4);
		PlayerPrefs.SetInt("total5",temp5);
		PlayerPrefs.SetString("score1",score1);
		PlayerPrefs.SetString("score2",score2);
		PlayerPrefs.SetString("score3",score3);
		PlayerPrefs.SetString("score4",score4);
		PlayerPrefs.SetString("score5",score5);
		// When tsg is unset, the name entry closes and the buttons appear; when it is set, both
		// stay as they are.
		if (!tsg){
			inputs.active=false;
			buttonsset.active=true;
		}
		}
}
