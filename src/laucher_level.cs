/*
 * Tilts this object about its local z axis from the arrow keys or the vertical on-screen axis
 * label, and shows the resulting tilt as a number on the angle label. The tilt work runs one frame
 * in three, using time gathered since the last run. The object's audio is turned up only in runs
 * where the tilt changed.
 */
using UnityEngine;
using UnityEngine.UI;

public class laucher_level : MonoBehaviour
{
	public bool toggle;
	public GameObject xaxis;
	public GameObject yaxis;
	public GameObject angle;
	public bool hold;
	public int turnSpeed = 10;
	public int tasklevel;
	public float timehold;
	public float ttemp;
	public float timetemp;
	public int timecount;
	
	void Start () 
	{
		// Places the angle label at local x -249 and seeds the time step that is used until the
		// first resample.
		Vector3 anglepos = angle.transform.localPosition;
		anglepos.x = -249;
		angle.transform.localPosition = anglepos;
		timetemp = Time.deltaTime;
	}
	
	void Update () 
	{
	timecount++;
	// Time.deltaTime is resampled only every fifth frame; in between, the same sampled value is
	// added on every frame.
	if(timecount>4)
	{
	timecount=0;
	timetemp = Time.deltaTime;
	}
	
	// timehold is the time since the last tilt run, e.g. three frames at a sampled 0.016 s gives
	// 0.048 s.
	timehold = timehold + timetemp;
	
	// tasklevel cycles 0, 1, 2, so this block runs only when it is 1.
	if(tasklevel==1)
	{
	int flag = 0;
	int axisval = 0;
	int zaxisval = 0;
	
	if (xaxis.GetComponent<Text>().text == "-6") axisval = -6;
if (xaxis.GetComponent<Text>().text == "-5") axisval = -5;
if (xaxis.GetComponent<Text>().text == "-4") axisval = -4;
if (xaxis.GetComponent<Text>().text == "-3") axisval = -3;
if (xaxis.GetComponent<Text>().text == "-2") axisval = -2;
if (xaxis.GetComponent<Text>().text == "-1") axisval = -1;
if (xaxis.GetComponent<Text>().text == "0") axisval = 0;
if (xaxis.GetComponent<Text>().text == "1") axisval = 1;
if (xaxis.GetComponent<Text>().text == "2") axisval = 2;
if (xaxis.GetComponent<Text>().text == "3") axisval = 3;
if (xaxis.GetComponent<Text>().text == "4") axisval = 4;
if (xaxis.GetComponent<Text>().text == "5") axisval = 5;
if (xaxis.GetComponent<Text>().text == "6") axisval = 6;

// The yaxis label drives the tilt through zaxisval; any text outside -6 to 6 leaves it 0.
if (yaxis.GetComponent<Text>().text == "-6") zaxisval = -6;
if (yaxis.GetComponent<Text>().text == "-5") zaxisval = -5;
if (yaxis.GetComponent<Text>().text == "-4") zaxisval = -4;
if (yaxis.GetComponent<Text>().text == "-3") zaxisval = -3;
if (yaxis.GetComponent<Text>().text == "-2") zaxisval = -2;
if (yaxis.GetComponent<Text>().text == "-1") zaxisval = -1;
if (yaxis.GetComponent<Text>().text == "0") zaxisval = 0;
if (yaxis.GetComponent<Text>().text == "1") zaxisval = 1;
if (yaxis.GetComponent<Text>().text == "2") zaxisval = 2;
if (yaxis.GetComponent<Text>().text == "3") zaxisval = 3;
if (yaxis.GetComponent<Text>().text == "4") zaxisval = 4;
if (yaxis.GetComponent<Text>().text == "5") zaxisval = 5;
if (yaxis.GetComponent<Text>().text == "6") zaxisval = 6;
	
		// The four branches are checked in turn, and each one refreshes ttemp, so an earlier
		// branch can open or close a later one within the same run.
		if (Input.GetKey(KeyCode.UpArrow) && ttemp>0 && !hold)
		{
			transform.Rotate(new Vector3(0,0,1) * turnSpeed*timehold);
			flag = 1;
			// ttemp is 3000 times the quaternion z component, which for a pure z rotation is
			// sin(angle/2). A 1 degree tilt gives 3000*0.00873 = 26.2, and the label shows its
			// first four characters, "26.1".
			ttemp = 3000*transform.localRotation.z;
			if (ttemp<0)ttemp =0;
			angle.GetComponent<Text>().text = ttemp.ToString().Substring(0, Mathf.Min(4, ttemp.ToString().Length));
		}
		// A negative stick value turns the same way as Up, because -1 times a negative zaxisval is
		// positive; -6 gives 0.96 of the key rate.
		if(zaxisval<0 && ttemp>0 && !hold)
		{
			transform.Rotate(new Vector3(0,0,-1) * timehold*turnSpeed * zaxisval*0.16f);
			flag = 1;
			ttemp = 3000*transform.localRotation.z;
			if (ttemp<0)ttemp =0;
			angle.GetComponent<Text>().text = ttemp.ToString().Substring(0, Mathf.Min(4, ttemp.ToString().Length));
		}
		// Unlike the branches above, this one does not clamp ttemp at 0.
		if (Input.GetKey(KeyCode.DownArrow) && ttemp<35 && !hold)
		{
			flag = 1;
			transform.Rotate(new Vector3(0,0,1) * -turnSpeed*timehold);
			ttemp = 3000*transform.localRotation.z;
			angle.GetComponent<Text>().text = ttemp.ToString().Substring(0, Mathf.Min(4, ttemp.ToString().Length));
		
		}
		// A positive stick value turns the same way as Down, scaled by zaxisval*0.16.
		if(zaxisval>0 && ttemp<35 && !hold)
		{
			transform.Rotate(new Vector3(0,0,-1) * timehold*turnSpeed * zaxisval*0.16f);
			flag = 1;
			ttemp = 3000*transform.localRotation.z;
			angle.GetComponent<Text>().text = ttemp.ToString().Substring(0, Mathf.Min(4, ttemp.ToString().Length));
		}
		if (flag!= 0) audio.volume =0.35f; else audio.volume =0.0f;
		
		// Reset so that the next run uses only the time gathered after this one.
		timehold = 0;
	}
	
	
	if(tasklevel<2) tasklevel++; else tasklevel = 0;
	}
}
