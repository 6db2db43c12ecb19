using UnityEngine;

[System.Serializable]
public class multitrack_test : MonoBehaviour {
	/// <summary>
	/// Both fields are set to the same "Body" lookup in Start.
	/// </summary>
	public GameObject main_tracks;
	public GameObject side_tracks;
	public multitrack_test(){
	}



	// Use this for initialization
	public void Start () {
		main_tracks=GameObject.Find("Body");
		side_tracks=GameObject.Find("Body");
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
