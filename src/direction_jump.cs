/*
 * After a three-second delay, pushes this object up by 3 * jumpspeed * deltaTime while Space is
 * held or firebuttonwiggle is scaled above 1 on x.
 */
using UnityEngine;

public class direction_jump : MonoBehaviour {
	

	public float speed = 1;
	public float jumpspeed = 1;
	public int keybounce = 16;
	public float timetest = 0;
	public int tpos = 0;
	public GameObject firebuttonwiggle;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		if(timetest < 3)
		timetest += Time.deltaTime;


		if(timetest > 3)
		{
		if(Input.GetKey (KeyCode.Space) && keybounce > 1)  
		{
		transform.Translate(new Vector3(0,3,0) * Time.deltaTime * jumpspeed);
		// Resetting to 0 means held Space fails the above-1 check on the next frame, so it pushes
		// every other frame; the wiggle pushes every frame.
		keybounce = 0;
		}

		if(firebuttonwiggle.transform.localScale.x > 1 )  
		{
		transform.Translate(new Vector3(0,3,0) * Time.deltaTime * jumpspeed);
		keybounce = 0;
		}
		keybounce++;
		if(keybounce > 16) keybounce = 16;
		}
	}
}
