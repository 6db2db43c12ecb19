using UnityEngine;

[System.Serializable]
public class rotationloop : MonoBehaviour {
	public bool tsg_loop_track_rotate;
	public float speedRotation;
	public float loop;
	public float posofxatlanding;
	/// <summary>
	/// The default speed is 10 degrees per second when no other value is set.
	/// </summary>
	public rotationloop(){
		speedRotation = 10f;
	}



	public void Start () {
	
	}
	

	public void Update () {
		// A loop-track object spins forward constantly; any other object only unwinds while
		// "inloop" is 1.
		if (tsg_loop_track_rotate){
			transform.Rotate (Time.deltaTime*speedRotation,0,0);
		}
		else {
			if (PlayerPrefs.GetInt("inloop")==1){////	Now we move the TrackLoopStraightTSG Back, back to its starting place under the TrackStart object.
				float temp=Time.deltaTime*speedRotation;
				loop +=temp;
				transform.Rotate (-temp,0,0);
				// x moves in proportion to the rotation done. Example: posofxatlanding 8 and loop
				// 180 give x 4.
				float temp2=posofxatlanding*loop/360;
				var pos=transform.localPosition;
				var tempx = pos.x = temp2;
				var temp3=transform.localPosition = pos; 
				// The stop point is 365, not 360; past it, rotation x and position x snap back to
				// fixed values and the flag clears.
				if (loop >365){
					PlayerPrefs.SetInt("inloop",0);
					var xx=0;
					var temp4=transform.localRotation;
					var tempy = temp4.x = xx;
					var temp5=transform.localRotation=temp4;
					var temp6=posofxatlanding;
					var temp7=transform.localPosition	;
					var tempz = temp7.x = temp6;
					var temp8=transform.localPosition  =temp7;					
				}
			}
		}

	}
}
