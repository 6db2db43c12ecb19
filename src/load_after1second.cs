/*
 * Counts frames, not seconds, and loads leveltoload once past 60 frames while adshowcomplete is 0;
 * t = 50000 stops further counting.
 */
using UnityEngine;

public class load_after1second : MonoBehaviour {
	
	public string leveltoload= "";
    public int t = 0;
	
	void Start () {
	  t = 0;
	}
	
	void Update () {
	   if (t < 50000)
	   {
	     t++;	  
	        if (t> 60 && PlayerPrefs.GetInt("adshowcomplete") == 0)
	     {
           Application.LoadLevel(leveltoload);
	       t = 50000;
	     }
	   }  
	  
	}
}
