/*
 * After a three-second delay, scales this object to actionScale while Space or an enlarged
 * firebuttonwiggle is active, otherwise to currentScale, which Start applies at once.
 */
using UnityEngine;

public class fire_action_change : MonoBehaviour {

	public float currentScale;
	public float actionScale = 1;
	public GameObject firebuttonwiggle;
	public bool keydowntest = false;
	public float timetest = 0;

	// Use this for initialization
	void Start () {

				transform.localScale = new Vector3(currentScale,currentScale,currentScale);

	}
	
	// Update is called once per frame
	void Update () {
	//wait 3 seconds
		if(timetest < 3)
		timetest += Time.deltaTime;


		if(timetest > 3)
		{
			
		// Cleared every frame before the checks, so the first frame with no input restores
		// currentScale.
		keydowntest = false;

		if(Input.GetKey (KeyCode.Space))  
		{
		transform.localScale = new Vector3(actionScale,actionScale,actionScale);
		keydowntest = true;
		}

		if(firebuttonwiggle.transform.localScale.x > 1 )  
		{
		transform.localScale = new Vector3(actionScale,actionScale,actionScale);

		keydowntest = true;

		}

		if(!keydowntest)
		transform.localScale = new Vector3(currentScale,currentScale,currentScale);

		}
	}
}
