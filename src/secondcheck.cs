/*
 * Decides when a level is won, records progress in PlayerPrefs and then loads the next scene.
 * About once per accumulated second, it checks whether the enemies-left text reads 0 or Showpassed
 * is set. The first passing check shows a win message and plays two clips. Twelve seconds later it
 * saves the last level and loads levelloadatendifpassed.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class secondcheck : MonoBehaviour
{
    public bool Showpassed;
    public string temprr = "none";
    public int this_level = 1;
    public string levelloadatendifpassed = "none";
    public GameObject timeleft;
    public GameObject enemiesleft;
    public GameObject largemessage;
    public AudioClip passlevelsound;
    public AudioClip passlevelvoicemessage;
    public float timertemp;
    public float timertemp2;
    public float timertemp6;
    public bool flag;
    public float timertt;
    public int timetemp3;
    public string end_level_seconds = "120s";
       
    public void Start()
    {
    }
    /// <summary>
    /// Builds the number from the second character onward and ignores the first, so "x42" gives 42.
    /// </summary>
    public int IntParseFast(string value)
    {
        var result = 0;
        for (var i = 1; i < value.Length; i++)
        {
            var letter = value[i];
            result = (int)(10 * result + char.GetNumericValue(letter));
        }
        return result;
    }
    public void Update()
    {
        // Only texts longer than one character are copied, so an empty or one-character text keeps
        // the previous value.
        if(timeleft.GetComponent<Text>().text.Length > 1)
        {
            end_level_seconds = timeleft.GetComponent<Text>().text;
        }
        timetemp3=timetemp3+1;
        // timertt is refreshed on every fifth frame and reused in between, so the timers advance
        // by a frame time that is sampled every fifth frame.
        if(timetemp3>4)
        {
            timetemp3=0;
            timertt = Time.deltaTime;
        }
        timertemp = timertemp+timertt;
        
        // timertemp2 marks the time of the last check, so the win test runs again only after
        // timertemp has gained more than one second.
        if(timertemp>timertemp2+1)
        {
            timertemp2=timertemp;
            
             if(enemiesleft.GetComponent<Text>().text == "0" || Showpassed == true)
             {
                 // flag is set here and never cleared, so the win actions run only once.
                 if(flag != true)
                 {
                    flag=true;
                    largemessage.GetComponent<Text>().text = "YOU WIN LEVEL!";
                    timertemp = 0;
                    PlayerPrefs.SetString("game","win");
                    AudioSource.PlayClipAtPoint(passlevelsound, transform.position);
                    AudioSource.PlayClipAtPoint(passlevelvoicemessage, transform.position);
                    // GetInt returns 0 when the key is absent, so on the first win any positive
                    // this_level is recorded.
                    int temp2 = PlayerPrefs.GetInt("levels_completed");
                    // levels_completed is only written when this level is higher than the stored
                    // number.
                    if(this_level > temp2)
                    {
                        temp2 = this_level;
                        PlayerPrefs.SetInt("levels_completed", this_level);
                        PlayerPrefs.SetString("seconds_left", end_level_seconds);
                        PlayerPrefs.Save();
                    }
                 }
                 
             }
        }
        if(flag == true)
        {
             timertemp6 = timertemp6+timertt;
             // After the win, timertemp6 adds the sampled frame time each frame, so the scene
             // loads after roughly 12 seconds.
             if(timertemp6 > 12)
             {
               temprr = Application.loadedLevelName;
               PlayerPrefs.SetString("last_level",temprr);
               PlayerPrefs.SetInt("level_number",this_level);
               PlayerPrefs.SetString("seconds_left", end_level_seconds);
               PlayerPrefs.Save();
               temprr = "data saved";
               Application.LoadLevel(levelloadatendifpassed);
             }
             
        }
    }
}
