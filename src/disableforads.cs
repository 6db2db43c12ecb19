/*
 * Rotates through three promo panels and swaps scene objects around them. Start acts only when
 * more than 10 seconds have passed since launch. It activates adN1, adN2 or adN3 by the stored adN
 * index and advances that index, hides the d objects and shows the e objects. The handlers bring
 * the d objects back and hide hide_whenclosed; the load handlers also open a store page and grant
 * a one-time coin reward.
 */
using UnityEngine;

public class disableforads : MonoBehaviour {
	public AudioClip chaching_sound;
	public GameObject d1;
	public GameObject d2;
	public GameObject d3;
	public GameObject d4;
	public GameObject d5;
	public GameObject d6;
	public GameObject e1;
	public GameObject e2;
	public GameObject e3;
	public GameObject e4;
	public GameObject adN1;
	public GameObject adN2;
	public GameObject adN3;
	public GameObject hide_whenclosed;
    // Use this for initialization
	void Start () {
	  if (Time.realtimeSinceStartup > 10) {
	      // An adN outside 0 to 2 activates no panel; a value above 2 is reset to 0 by the wrap
	      // below.
	      if (PlayerPrefs.GetInt("adN") == 0) adN1.active = true;
	      if (PlayerPrefs.GetInt("adN") == 1) adN2.active = true;
	      if (PlayerPrefs.GetInt("adN") == 2) adN3.active = true;
	      int adadN = PlayerPrefs.GetInt("adN");
	      adadN ++;
	      // The wrap cycles the index 0, 1, 2, 0, so each qualifying load shows the next panel.
	      if (adadN > 2) adadN = 0;
	      PlayerPrefs.SetInt("adN",adadN);
			
	      // Each check relies on UnityEngine.Object's bool conversion, so an unassigned or
	      // destroyed slot is skipped.
	      if (d1) d1.active = false;
	      if (d2) d2.active = false;
	      if (d3) d3.active = false;
	      if (d4) d4.active = false;
	      if (d5) d5.active = false;
	      if (d6) d6.active = false;
			
	      if (e1) e1.active = true;
	      if (e2) e2.active = true;
	      if (e3) e3.active = true;
	      if (e4) e4.active = true;
	    }
	}
	
	// Update is called once per frame
	void Update () {
	}

	
	public void close_ad()
	{
      if (d1) d1.active = true;
	  if (d2) d2.active = true;
	  if (d3) d3.active = true;
	  if (d4) d4.active = true;
	  if (d5) d5.active = true;
	  if (d6) d6.active = true;

	  // Only e1 is turned off here; e2 to e4 keep their current state.
	  if (e1) e1.active = false;
      
	  hide_whenclosed.active = false;
	}
	
	public void load_ad1_game()
    {
	  if (d1) d1.active = true;
	  if (d2) d2.active = true;
	  if (d3) d3.active = true;
	  if (d4) d4.active = true;
	  if (d5) d5.active = true;
	  if (d6) d6.active = true;

      Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promoone");
	  Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promotwo");

      // The self1 flag limits the 1000-coin TotalCoins grant to the first press; later presses
      // still open the pages.
      if (PlayerPrefs.GetInt("self1") < 1)
      {
          PlayerPrefs.SetInt("self1",1);
          PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+1000);
      }
      
      hide_whenclosed.active = false;
    }
	
	public void load_ad2_game()
    {
	  if (d1) d1.active = true;
	  if (d2) d2.active = true;
	  if (d3) d3.active = true;
	  if (d4) d4.active = true;
	  if (d5) d5.active = true;
	  if (d6) d6.active = true;

      Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promotwo");
      if (PlayerPrefs.GetInt("self2") < 1)
      {
          PlayerPrefs.SetInt("self2",1);
          PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+1000);
      }
      hide_whenclosed.active = false;
    }
	
	public void load_ad3_game()
    {
	  if (d1) d1.active = true;
	  if (d2) d2.active = true;
	  if (d3) d3.active = true;
	  if (d4) d4.active = true;
	  if (d5) d5.active = true;
	  if (d6) d6.active = true;

      Application.OpenURL("  ");
      if (PlayerPrefs.GetInt("self3") < 1)
      {
          PlayerPrefs.SetInt("self3",1);
          PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+1000);
      }
      hide_whenclosed.active = false;
    }
}
