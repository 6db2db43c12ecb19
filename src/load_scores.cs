using UnityEngine;
using UnityEngine.UI; // you have to accept unity 4.6  install before using this : Unity -> Edit -> Project Settings -> Player -> Other Settings -> Script Define Symbols
 // then manual -> install ugui 

[System.Serializable]
public class load_scores : MonoBehaviour {

	/// <summary>
	/// Ten score and ten name slots exist, but Start only writes the score slots; the name slots
	/// are never read here.
	/// </summary>
	public GameObject score1;
	public GameObject score2;
	public GameObject score3;
	public GameObject score4;
	public GameObject score5;
	public GameObject score6;
	public GameObject score7;
	public GameObject score8;
	public GameObject score9;
	public GameObject score10;
	public GameObject name1;
	public GameObject name2;
	public GameObject name3;
	public GameObject name4;
	public GameObject name5;
	public GameObject name6;
	public GameObject name7;
	public GameObject name8;
	public GameObject name9;
	public GameObject name10;
	/// <summary>
	/// The constructor runs before the scene is loaded, so it looks nothing up: every slot is set
	/// in the Inspector.
	/// </summary>
	public load_scores(){
	}


	public void Start () {

		// A slot keeps its designed text unless its integer key is above zero, so zero or a
		// missing key leaves the row untouched.
		if(PlayerPrefs.GetInt("score1")>0)
			((Text)score1.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score1_string");
		if(PlayerPrefs.GetInt("score2")>0)
			((Text)score2.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score2_string");
		if(PlayerPrefs.GetInt("score3")>0)
			((Text)score3.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score3_string");
		if(PlayerPrefs.GetInt("score4")>0)
			((Text)score4.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score4_string");
		if(PlayerPrefs.GetInt("score5")>0)
			((Text)score5.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score5_string");
		if(PlayerPrefs.GetInt("score6")>0)
			((Text)score6.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score6_string");
		if(PlayerPrefs.GetInt("score7")>0)
			((Text)score7.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score7_string");
		if(PlayerPrefs.GetInt("score8")>0)
			((Text)score8.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score8_string");
		if(PlayerPrefs.GetInt("score9")>0)
			((Text)score9.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score9_string");
		if(PlayerPrefs.GetInt("score10")>0)
			((Text)score10.GetComponent(typeof(Text))).text=PlayerPrefs.GetString("score10_string");
	}

	public void Update () {
	
	}
}
