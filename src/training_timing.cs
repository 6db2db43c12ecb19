using UnityEngine;

[System.Serializable]
public class training_timing : MonoBehaviour {

	public GameObject controlcube;
	public GameObject buttoncube;
	public AudioClip verbal_10_Seonds_left;
	public training_timing(){
	}



	// Use this for initialization
	public void Start () {
		// Both cubes are hidden at start, so they have to be assigned before Start runs or it
		// fails on a null reference.
		controlcube.active=false;
		buttoncube.active = false;
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
