using UnityEngine;
using UnityEngine.UI;

public class fps_test : MonoBehaviour {
  public GameObject fps_screen = GameObject.Find ("fps_screen");
  public bool troubleshoot;

	// Use this for initialization
	void Start () {
	// A newline blanks the label when troubleshooting is off.
	if (!troubleshoot) ((Text)fps_screen.GetComponent (typeof (Text))).text = "\n";
	}
	
	// Update is called once per frame
	void Update () {
	   if (troubleshoot)
	   {
		    // Taken from a single frame, so it jitters. For example, a deltaTime of 0.02 shows 50.
		    float fps = 1 / Time.deltaTime;
        ((Text)fps_screen.GetComponent (typeof (Text))).text = "FPS: " + fps;
		}  	
		
	}
}
