using UnityEngine;

[System.Serializable]
public class Start_train_motion : MonoBehaviour {
	
	public float speedoftrain;
	/// <summary>
	/// The speed is set to 1 here but is not used by Start or Update.
	/// </summary>
	public Start_train_motion(){
		speedoftrain = 1;
	}
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
