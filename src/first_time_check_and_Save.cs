/*
 * Each frame, rewrites both volume preferences whenever the stored game_volume falls outside 0 to
 * 1.
 */
using UnityEngine;

[System.Serializable]
public class first_time_check_and_Save : MonoBehaviour {
	public int slidertemp;

     // Use this for initialization
     public virtual void  Start () {
     	
		
     }
     
     // Update is called once per frame
     public virtual void  Update () {
		float game_volume = .5f;
		float effects_volume = 1.0f;
		
		if(PlayerPrefs.GetInt("game_volume") < 0 ||  PlayerPrefs.GetInt("game_volume") > 1)
		{
			// The casts truncate, so this stores game_volume 0 and effects_volume 1.
			PlayerPrefs.SetInt("game_volume", (int)game_volume);
			PlayerPrefs.SetInt("effects_volume", (int)effects_volume);
			PlayerPrefs.Save();
		}
     }
     
     public virtual void  Main () {
     }
     
}
