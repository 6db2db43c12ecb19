/*
 * Moves x_cam back and forth between two positions on alternating frames. One frame records its x
 * and shifts it right by var_x, and the next frame puts the recorded x back.
 */
using UnityEngine;
using UnityEngine.UI;

public class jitter_fsaa : MonoBehaviour
{
	public GameObject x_cam;
	public float  var_x;
	public float  tempx;
	public bool  flag;
	
	public jitter_fsaa()
	{
		var_x = 0.1f;
	}
	// Use this for initialization
	public virtual void  Start (){}
	// Update is called once per frame
	public virtual void  Update (){
		// flag flips every frame, so the two branches below alternate strictly.
		flag = !flag;
		
		if(flag){
			Vector3 position = x_cam.transform.position;
			position.x = tempx;
			x_cam.transform.position = position;
		}else{
			// The unshifted x is saved before the offset so that the next frame can restore it.
			tempx = x_cam.transform.position.x;
			Vector3 position = x_cam.transform.position;
			position.x = x_cam.transform.position.x+var_x;
			x_cam.transform.position = position;
		}
	}
}
