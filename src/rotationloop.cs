/*
 * When tsg_loop_track_rotate is set, this spins the object about its local x axis at speedRotation
 * degrees per second. Otherwise, while "inloop" is 1, it rotates the object backwards and slides
 * its local x in step with the accumulated angle, for example x=10 at loop=180 when
 * posofxatlanding is 20.
 */
using UnityEngine;

[System.Serializable]
public class rotationloop : MonoBehaviour {
	public bool tsg_loop_track_rotate;
	public float speedRotation;
	public float loop;
	public float posofxatlanding;
	public rotationloop(){
		speedRotation = 10f;
	}



	public void Start () {
	
	}
	

	public void Update () {
		if (tsg_loop_track_rotate){
			transform.Rotate (Time.deltaTime*speedRotation,0,0);
		}
		else {
			if (PlayerPrefs.GetInt("inloop")==1){////	Now we move the TrackLoopStraightTSG Back, back to its starting place under the TrackStart object.
				float temp=Time.deltaTime*speedRotation;
				loop +=temp;
				transform.Rotate (-temp,0,0);
				float temp2=posofxatlanding*loop/360;
				var pos=transform.localPosition;
				pos.x=temp2;
				transform.localPosition=pos;
				// Past 365 degrees, this clears "inloop", zeroes the rotation's x component and
				// snaps x exactly to posofxatlanding.
				if (loop >365){
					PlayerPrefs.SetInt("inloop",0);
					var rot=transform.localRotation;
					rot.x=0;
					transform.localRotation=rot;
					var landingPos=transform.localPosition;
					landingPos.x=posofxatlanding;
					transform.localPosition=landingPos;
				}
			}
		}

	}
}
