using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the top-ten high-score table on start: seeds default names and scores on first run, then
/// shows all ten entries from player preferences.
/// </summary>
public class switch_start_score : MonoBehaviour {

	public bool setscorestsg = false;
	public float timer = 0;
 	public int tsgscore = 0;

	//top_ten related
	public GameObject top_ten_z_focus;
	//the scores to be displayed
	public GameObject scr1;
	public GameObject scr2;
	public GameObject scr3;
	public GameObject scr4;
	public GameObject scr5;
	public GameObject scr6;
	public GameObject scr7;
	public GameObject scr8;
	public GameObject scr9;
	public GameObject scr10;
	//the names to be displayed
	public GameObject nam1;
	public GameObject nam2;
	public GameObject nam3;
	public GameObject nam4;
	public GameObject nam5;
	public GameObject nam6;
	public GameObject nam7;
	public GameObject nam8;
	public GameObject nam9;
	public GameObject nam10;
	public GameObject btn1_mov;
	public GameObject btn2_mov;
	public GameObject btn3_mov;
	public GameObject btn4_mov;
	public GameObject sprite1_mov;
	//movement temp to store original values
	public float btn1tmp;
	public float btn2tmp;
	public float btn3tmp;
	public float btn4tmp;
	public float spritetmp = 0;
	public AudioClip Soundtohear;
  	public AudioClip Soundtohear2;

	// Use this for initialization
	void Start () {
		//original positions for the buttons
		btn1tmp = btn1_mov.transform.localPosition.y;
		btn2tmp = btn2_mov.transform.localPosition.y;
		btn3tmp = btn3_mov.transform.localPosition.y;
		btn4tmp = btn4_mov.transform.localPosition.y;
		//check if it's the first time this game runs.. set the playerprefs 
		tsgscore = PlayerPrefs.GetInt("intscore1"); //this is temporary to check if it'sthe 1st time..
       //if 1st time.. setup the playerprefs for the highscore table
		if (PlayerPrefs.GetInt("intscore1") == 0 || setscorestsg ) {
		//set the scores
		PlayerPrefs.SetInt("intscore1",2484000);
		PlayerPrefs.SetInt("intscore2",1078000);
		PlayerPrefs.SetInt("intscore3",874350);
		PlayerPrefs.SetInt("intscore4",632400);
		PlayerPrefs.SetInt("intscore5",472120);
		PlayerPrefs.SetInt("intscore6",36000);
		PlayerPrefs.SetInt("intscore7",18000);
		PlayerPrefs.SetInt("intscore8",12450);
		PlayerPrefs.SetInt("intscore9",8400);
		PlayerPrefs.SetInt("intscore10",2400);
		//set the names
		PlayerPrefs.SetString("stringscore1","Tom Baxley");
		PlayerPrefs.SetString("stringscore2","Rena Quill");
		PlayerPrefs.SetString("stringscore3","Otto Fenwick");
		PlayerPrefs.SetString("stringscore4","Dana Thorne");
		PlayerPrefs.SetString("stringscore5","Milo Grange");
		PlayerPrefs.SetString("stringscore6","Iris Pellow");
		PlayerPrefs.SetString("stringscore7","Hugo Marsh");
		PlayerPrefs.SetString("stringscore8","Nora Blyth");
		PlayerPrefs.SetString("stringscore9","Felix Crane");
		PlayerPrefs.SetString("stringscore10","Lena Voss");
		//and then save them
		PlayerPrefs.Save();
		}
		//retrieve the names from playerprefs
		nam1.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore1");
		nam2.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore2");
		nam3.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore3");
		nam4.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore4");
		nam5.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore5");
		nam6.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore6");
		nam7.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore7");
		nam8.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore8");
		nam9.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore9");
		nam10.GetComponent<Text>().text = PlayerPrefs.GetString("stringscore10");
		//retrieve the scores from playerprefs
		int tmp = 0;
		string st = "";
		tmp = PlayerPrefs.GetInt("intscore1");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr1.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore2");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr2.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore3");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr3.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore4");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr4.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore5");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr5.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore6");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr6.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore7");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr7.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore8");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr8.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore9");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr9.GetComponent<Text>().text = ""+st;

		tmp = PlayerPrefs.GetInt("intscore10");
		//add the zeros
		st = ""+tmp;
		while(st.Length < 8)
		{		
		st = "0" + st;
		}
		scr10.GetComponent<Text>().text = ""+st;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
