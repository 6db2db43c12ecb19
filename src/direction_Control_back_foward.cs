/*
 * Moves this object along its local x axis after a three-second delay: Up arrow or upbuttonwiggle
 * scaled above 1 on x moves it toward negative x, Down or downbuttonwiggle toward positive x.
 */
using UnityEngine;

public class direction_Control_back_foward : MonoBehaviour {
	


	public float speed = 1;
	public float jumpspeed = 1;
	public float timetest = 0;
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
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

		if(Input.GetKey (KeyCode.UpArrow))  
		transform.Translate(new Vector3(-1,0,0) * Time.deltaTime * speed);

		// Key and wiggle checks add up, so both together move twice as far in one frame.
		if(upbuttonwiggle.transform.localScale.x > 1 )  
		transform.Translate(new Vector3(-1,0,0) * Time.deltaTime * speed);


		if(Input.GetKey (KeyCode.DownArrow))  
		transform.Translate(new Vector3(1,0,0) * Time.deltaTime * speed);

		if(downbuttonwiggle.transform.localScale.x > 1 )  
		transform.Translate(new Vector3(1,0,0) * Time.deltaTime * speed);

		}
	}
}
