using UnityEngine;

[System.Serializable]
public class multitrack_test : MonoBehaviour {
	/// <summary>
	/// Both fields start as the same "Body" lookup until set in the Inspector.
	/// </summary>
	public GameObject main_tracks;
	public GameObject side_tracks;
	public multitrack_test(){
		main_tracks=GameObject.Find("Body");
		side_tracks=GameObject.Find("Body");
	}



	// Use this for initialization
	public new void Start () {
	
	}
	
	// Update is called once per frame
	public new void Update () {
	
	}
}
