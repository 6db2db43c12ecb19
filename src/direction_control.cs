/*
 * Moves this object along its local z axis after a three-second delay: Left arrow or
 * leftbuttonwiggle scaled above 1 on x moves it toward negative z, Right or rightbuttonwiggle
 * toward positive z.
 */
using UnityEngine;

public class direction_control : MonoBehaviour {
	

	public float speed = 1;
	public float jumpspeed = 1;
	public float timetest = 0;
	public GameObject rightbuttonwiggle;
	public GameObject leftbuttonwiggle;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//wait 3 seconds
		if(timetest < 3)
		timetest += Time.deltaTime;


		if(timetest > 3)
		{

		if(Input.GetKey (KeyCode.LeftArrow))  
		transform.Translate(new Vector3(0,0,-1) * Time.deltaTime * speed);

		// Steps scale with Time.deltaTime, so speed is units per second; with speed 1, one 60 fps
		// frame moves about 0.017.
		if(leftbuttonwiggle.transform.localScale.x > 1 )  
		transform.Translate(new Vector3(0,0,-1) * Time.deltaTime * speed);

		if(Input.GetKey (KeyCode.RightArrow))  
		transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);

		if(rightbuttonwiggle.transform.localScale.x > 1 )  
		transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);

		}
	}
}
