using UnityEngine;

public class ballom_location : MonoBehaviour 
{
	//Set up a movement speed
	public int movementSpeed = 50;
	public bool directionflag; 
	
	// Use this for initialization
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
		if (directionflag == true)
		  transform.position += Vector3.left * Time.deltaTime * movementSpeed;
		if (directionflag == false)
		  transform.position -= Vector3.left * Time.deltaTime * movementSpeed;
		// Vector3.left moves toward negative x while directionflag is true, so reaching x 150
		// sends it back and x -150 turns it forward again.
		if (transform.position.x >  150) directionflag = true;
		if (transform.position.x < -150) directionflag = false;  
	}
}
