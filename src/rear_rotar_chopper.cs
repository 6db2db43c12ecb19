using UnityEngine;

public class rear_rotar_chopper : MonoBehaviour {
public float speed = 1;
public float timesample;
public int timetest = 0;
	// Use this for initialization
	void Start ()
	{
	timesample = Time.deltaTime;
	}
	
	// Update is called once per frame
	void Update ()
	{  

    timetest++;
    if (timetest > 5)
	{
	   timetest = 0;
	   // Every sixth frame the rate is smoothed as 60% of the old value plus 40% of the new one.
	   // The object then rotates by timesample degrees each frame.
	   timesample = (timesample * .6f) + (Time.deltaTime * speed * .4f);
       }
	   
	   transform.Rotate (new Vector3 (0, 0 , 1) * timesample);
	   
	}
}
