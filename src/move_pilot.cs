/*
 * Animates and banks the object from arrow keys and from integer steps shown in the xaxis and
 * yaxis Text labels. Start records the initial local rotation and plays idle. Update then picks an
 * animation state for each active direction. It nudges the rotation's z component toward a bank
 * limit, or eases it back to the recorded value when nothing is active.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class move_pilot : MonoBehaviour
{
	public GameObject xaxis;
	public GameObject yaxis;
	public bool toggle;
	/// <summary>
	/// Captured in Start, its z component is the reference for the bank limits and for leveling
	/// out.
	/// </summary>
	public Quaternion temprotate;
	public Animator Anim;
	public bool motion;
	
	public move_pilot()
	{
	}
	
	public virtual void Start()
	{
		temprotate = this.gameObject.transform.localRotation;
		Anim.Play("idle");
	}
	
	public virtual void Update()
	{
		// Only the exact strings "-6" to "6" set a step. Anything else leaves it at 0, so only the
		// keys then count.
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
		// Set when any direction is active. If it stays false, the model levels out below.
		bool moving = false;
		if (Input.GetKey(KeyCode.LeftArrow) || xStep < 0)
		{
			moving = true;
			Anim.Play("plane_left");
			// Each frame the raw quaternion z rises by 0.006 until it is 0.15 past the start
			// value, which takes 25 frames from rest. The step is per frame and is not scaled by
			// time.
			if (this.gameObject.transform.localRotation.z < temprotate.z + 0.15f)
			{
				Quaternion temprot0 = this.gameObject.transform.localRotation;
				temprot0.z = this.gameObject.transform.localRotation.z + 0.006f;
				this.gameObject.transform.localRotation = temprot0;
			}
		}
		if (Input.GetKey(KeyCode.RightArrow) || xStep > 0)
		{
			moving = true;
			Anim.Play("plane_right");
			// Mirrors the left bank. With both held, the two 0.006 steps cancel while neither
			// limit has been reached.
			if (this.gameObject.transform.localRotation.z > temprotate.z - 0.15f)
			{
				Quaternion temprot = this.gameObject.transform.localRotation;
				temprot.z = this.gameObject.transform.localRotation.z - 0.006f;
				this.gameObject.transform.localRotation = temprot;
			}
		}
		// Vertical input only switches the animation state and does not tilt the model.
		if (Input.GetKey(KeyCode.UpArrow) || yStep > 0)
		{
			moving = true;
			Anim.Play("plane_normal");
		}
		if (Input.GetKey(KeyCode.DownArrow) || yStep < 0)
		{
			moving = true;
			Anim.Play("plane_down");
		}
		if (Input.GetKey(KeyCode.Space))
		{
		}
		if (!moving)
		{
			Anim.Play("plane_normal");
			// Closes 1/20 of the remaining gap each frame, so a gap of 0.1 shrinks to 0.095, then
			// 0.09025, approaching the start value without stepping past it.
			if (this.gameObject.transform.localRotation.z != temprotate.z)
			{
				Quaternion temprot1 = this.gameObject.transform.localRotation;
				temprot1.z = this.gameObject.transform.localRotation.z + ((temprotate.z - this.gameObject.transform.localRotation.z) / 20);
				this.gameObject.transform.localRotation = temprot1;
			}
		}
	}
}
