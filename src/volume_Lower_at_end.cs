/*
 * Fades the global AudioListener volume down in steps as a frame counter advances.
 */
using UnityEngine;

[System.Serializable]
public class volume_Lower_at_end : MonoBehaviour {
	
	public float volume;
	public float Start_decreasing_at_time;
	
	public float decress_to_over;
	public float end_volume_level = .5f;
	
	
	public int time_logoxx;
	
	// Update is called once per frame
	public virtual void Update () {
		
		time_logoxx+=2;
		// time_logoxx gains 2 per frame, so the volume drops from 0.8 on frame 1301 by 0.1 every
		// 25 frames to 0.1 from frame 1476; because the thresholds ascend, the last one passed
		// wins.
		if(time_logoxx > 2600)AudioListener.volume = .8f;
		if(time_logoxx > 2650)AudioListener.volume = .7f;
		if(time_logoxx > 2700)AudioListener.volume = .6f;
		if(time_logoxx > 2750)AudioListener.volume = .5f;
		if(time_logoxx > 2800)AudioListener.volume = .4f;
		if(time_logoxx > 2850)AudioListener.volume = .3f;
		if(time_logoxx > 2900)AudioListener.volume = .2f;
		if(time_logoxx > 2950)AudioListener.volume = .1f;

	}
	
	public virtual void Main () {
	}
}
