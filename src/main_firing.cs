/*
 * Watches for the fire input, either the Space key or a UI text set to "1", and keeps a firing
 * state active for delay_next_fire seconds. While the input is held, xthrow is set again every
 * frame, so counthrow rolls over every 0.5 seconds by default.
 */
using System;
using UnityEngine;
using UnityEngine.UI; //Added for Text

[Serializable]
public class main_firing : MonoBehaviour
{
	public float speed;
	public float y_offset;
	public float delay_next_fire;
	public int timesfired;
	public int xthrow;
	public float counthrow;
	public Vector3 temp;
	public GameObject analog_bpress;
	public GameObject targeting_groupnet0;
	public GameObject targeting_groupnet1;
	public GameObject targeting_groupnet2;
	public GameObject targeting_groupnet3;
	public GameObject targeting_groupnet4;
	public GameObject targeting_groupnet5;
	public GameObject targeting_groupnet6;
	public GameObject targeting_groupnet7;
	public GameObject targeting_groupnet8;
	public GameObject targeting_groupnet9;
	public object net_fire_count;

	public main_firing(){
		delay_next_fire=.5f;
	}
	public virtual void Start()
	{
	}


	public virtual void Update()
	{
		// Find fire button press
		if(Input.GetKey(KeyCode.Space) || ((Text)analog_bpress.GetComponent(typeof(Text))).text=="1"){
			xthrow=1;
		}
		if(xthrow > 0){
			// The first targeting net is shown only while timesfired is zero.
			if(timesfired==0){
				targeting_groupnet0.renderer.enabled =true;
			}
			counthrow += Time.deltaTime;
			if(counthrow > delay_next_fire){
				counthrow=0;
				xthrow=0;
			}
		}
	}
	public virtual void Main()
	{
	}
}
