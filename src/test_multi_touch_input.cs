/*
 * Shows where up to three touches are, as a test display. Update stores the first three touch
 * positions in fields. It moves paired marker cubes to them on centred x and y axes, turns a cube
 * red while its touch is down, and writes the coordinates into Text objects. Positions persist
 * after a touch ends, so the cubes and text keep the last reported values.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class test_multi_touch_input : MonoBehaviour
{
    public int widthRatio;
    public int heightRatio;
    public GameObject textObjectx;
    public GameObject textObjectx2;
    public GameObject textObjectx3;
    public GameObject textObjecty;
    public GameObject textObjecty2;
    public GameObject textObjecty3;
	public GameObject cubex;
	public GameObject cubey;
	public GameObject cubex1;
	public GameObject cubey1;
	public GameObject cubex2;
	public GameObject cubey2;
	public int xxpos1;
    public int yypos1;
    public int ttpos1;
	public int xxpos2;
    public int yypos2;
    public int ttpos2;
	public int xxpos3;
    public int yypos3;
    public int ttpos3;


    /// <summary>
    /// Left unset: no touch exists when the object is constructed or started.
    /// </summary>
    public Touch myTouch;
    
    // Use this for initialization
    void Start ()
    {
        // Integer division, so each ratio is the whole number of times 480 or 320 fits. For
        // example, 1024 / 480 gives 2.
        widthRatio = (Screen.width/480);
        heightRatio = (Screen.height/320);
        // Sets a windowed 480 by 320 screen, which the fixed 240 and 160 offsets below assume.
        Screen.SetResolution(480, 320, false);
        
    }

    // Update is called once per frame
    void Update ()
    {
        Touch[] myTouches = Input.touches;
        var t1 = 0;
        var t2 = 0;
        var t3 = 0;
        Vector3 position;
		// Touches beyond the third are counted by the loop but never stored.
		for(var i = 0; i < Input.touchCount; i++)
	    {
            if (i == 0)
	        {   
                xxpos1 = (int)myTouches[0].position.x;
                yypos1 = (int)myTouches[0].position.y;
	            t1 = 1;
	        }
            if (i == 1)
	        {   
                xxpos2 = (int)myTouches[1].position.x;
                yypos2 = (int)myTouches[1].position.y;
			    // The second and third touches move their cubes right away. The first touch moves
			    // its cubes only in the change check further down.
			    position = cubex1.transform.localPosition;
			    position.x = myTouches[1].position.x - 240;
			    cubex1.transform.localPosition = position;
			    position = cubey1.transform.localPosition;
			    position.y = myTouches[1].position.y - 160;
			    cubey1.transform.localPosition = position;
	            t2 = 1;
	        }
            if (i == 2)
	        {   
                xxpos3 = (int)myTouches[2].position.x;
                yypos3 = (int)myTouches[2].position.y;
			    position = cubex2.transform.localPosition;
			    position.x = myTouches[2].position.x - 240;
			    cubex2.transform.localPosition = position;
			    position = cubey2.transform.localPosition;
			    position.y = myTouches[2].position.y - 160;
			    cubey2.transform.localPosition = position;
	            t3 = 1;
	        }
	    }
        // t1 to t3 are set only for touches present this frame, so a lifted finger turns its cube
        // white while the cube stays at its last position.
        if (t1 == 1)
            cubex.renderer.material.color = Color.red;   
        else
            cubex.renderer.material.color = Color.white;   
        if (t2 == 1)
            cubex1.renderer.material.color = Color.red;   
        else
            cubex1.renderer.material.color = Color.white;   
        if (t3 == 1)
            cubex2.renderer.material.color = Color.red;   
        else
            cubex2.renderer.material.color = Color.white;   
        // The text and cubes refresh only when x + y differs from the stored sum. For example, a
        // touch at (300, 200) gives a sum of 500 and moves cubex to x 60 and cubey to y 40.
        if ((xxpos1 + yypos1) != ttpos1)
        {
		    textObjectx.GetComponent<Text>().text = xxpos1.ToString();
		    textObjecty.GetComponent<Text>().text = yypos1.ToString();
			position = cubex.transform.localPosition;
			position.x = xxpos1 - 240;
			cubex.transform.localPosition = position;
			position = cubey.transform.localPosition;
			position.y = yypos1 - 160;
			cubey.transform.localPosition = position;
			// Stores the sum so an unchanged touch skips the text and position writes on later
			// frames.
			ttpos1 = xxpos1 + yypos1;
        }
        if ((xxpos2 + yypos2) != ttpos2)
        {
		    textObjectx2.GetComponent<Text>().text = xxpos2.ToString();
		    textObjecty2.GetComponent<Text>().text = yypos2.ToString();
			position = cubex1.transform.localPosition;
			position.x = xxpos2 - 240;
			cubex1.transform.localPosition = position;
			position = cubey1.transform.localPosition;
			position.y = yypos2 - 160;
			cubey1.transform.localPosition = position;
            ttpos2 = xxpos2 + yypos2;
        }
        if ((xxpos3 + yypos3) != ttpos3)
        {
		    textObjectx3.GetComponent<Text>().text = xxpos3.ToString();
		    textObjecty3.GetComponent<Text>().text = yypos3.ToString();
			position = cubex2.transform.localPosition;
			position.x = xxpos3 - 240;
			cubex2.transform.localPosition = position;
			position = cubey2.transform.localPosition;
			position.y = yypos3 - 160;
			cubey2.transform.localPosition = position;
            ttpos3 = xxpos3 + yypos3;
        }
    }
}
