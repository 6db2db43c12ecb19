/*
 * Flies the object each frame from two inputs: held arrow keys, and the integer shown in the xaxis
 * and yaxis Text labels. Left and right move along local Z, and up and down along local Y. After
 * moving, it updates a warning label and clamps the local position to the configured limits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class move_directions : MonoBehaviour
{
	public bool toggle;
	public GameObject xaxis;
	public GameObject yaxis;
	public GameObject warning_screen;
	/// <summary>
	/// Caches the text last written to warning_screen, so the label is assigned only when the
	/// message changes.
	/// </summary>
	public string temp_warning_screen = "";
	public string temp_warning = "";
	/// <summary>
	/// These are local-position limits: y is kept between lowest and hieghest, and z between
	/// leftest and rightest.
	/// </summary>
	public float hieghest = 120f;
	public float lowest = 40f;
	public float leftest = 90f;
	public float rightest = 190f;
	public float speed = 1f;
	public float rotatewings;
	public float leftwing;
	public float rightwing;
	public bool bcheck;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		// A step stays 0 unless its label holds exactly one of the strings "-6" through "6". Text
		// such as "7" or " 3" leaves it at 0.
		int xStep = 0;
		int yStep = 0;
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-6")
		{
			xStep = -6;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-5")
		{
			xStep = -5;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-4")
		{
			xStep = -4;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-3")
		{
			xStep = -3;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-2")
		{
			xStep = -2;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "-1")
		{
			xStep = -1;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "0")
		{
			xStep = 0;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "1")
		{
			xStep = 1;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "2")
		{
			xStep = 2;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "3")
		{
			xStep = 3;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "4")
		{
			xStep = 4;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "5")
		{
			xStep = 5;
		}
		if (((Text)xaxis.GetComponent(typeof(Text))).text == "6")
		{
			xStep = 6;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-6")
		{
			yStep = -6;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-5")
		{
			yStep = -5;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-4")
		{
			yStep = -4;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-3")
		{
			yStep = -3;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-2")
		{
			yStep = -2;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "-1")
		{
			yStep = -1;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "0")
		{
			yStep = 0;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "1")
		{
			yStep = 1;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "2")
		{
			yStep = 2;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "3")
		{
			yStep = 3;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "4")
		{
			yStep = 4;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "5")
		{
			yStep = 5;
		}
		if (((Text)yaxis.GetComponent(typeof(Text))).text == "6")
		{
			yStep = 6;
		}
		// Left moves toward local +Z and right toward -Z, each at speed units per second.
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Translate(new Vector3(0, 0, 1) * Time.deltaTime * speed);
		}
		// A positive step drifts toward -Z like the right arrow, at 0.16 of speed per unit. A step
		// of 3 with speed 1 moves 0.48 units per second.
		if (xStep > 0)
		{
			transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed * xStep * 0.16f);
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed);
		}
		// With a negative step, the negative factor flips the -Z vector, so -2 drifts toward +Z at
		// 0.32 × speed, like the left arrow.
		if (xStep < 0)
		{
			transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed * xStep * 0.16f);
		}
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed);
		}
		// Vertical steps work the same way on Y. Even a step of 6 gives 0.96 × speed, just under
		// the speed of a held key.
		if (yStep > 0)
		{
			transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed * yStep * 0.16f);
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Translate(new Vector3(0, -1, 0) * Time.deltaTime * speed);
		}
		if (yStep < 0)
		{
			transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed * yStep * 0.16f);
		}
		// The warning uses the position before clamping, so PULL UP shows whenever y is under
		// lowest + 10, which is 50 with the defaults.
		if (transform.localPosition.y < lowest + 10)
		{
			temp_warning_screen = "PULL UP";
		}
		else
		{
			temp_warning_screen = "";
		}
		if (temp_warning != temp_warning_screen)
		{
			temp_warning = temp_warning_screen;
			((Text)warning_screen.GetComponent(typeof(Text))).text = temp_warning_screen;
		}
		// Clamping runs after all movement, so the object ends each frame inside the limits even
		// when keys and labels push past them.
		if (transform.localPosition.y < lowest)
		{
			float tempyl = lowest;
			Vector3 templ = transform.localPosition;
			templ.y = tempyl;
			transform.localPosition = templ;
		}
		if (transform.localPosition.y > hieghest)
		{
			float tempyh = hieghest;
			Vector3 temphl = transform.localPosition;
			temphl.y = tempyh;
			transform.localPosition = temphl;
		}
		if (transform.localPosition.z > rightest)
		{
			float temprxh = rightest;
			Vector3 temprlh = transform.localPosition;
			temprlh.z = temprxh;
			transform.localPosition = temprlh;
		}
		if (transform.localPosition.z < leftest)
		{
			float temprxl = leftest;
			Vector3 temprll = transform.localPosition;
			temprll.z = temprxl;
			transform.localPosition = temprll;
		}
	}
}
