using UnityEngine;

/// <summary>
/// Plays this object's audio source while Space is held or the fire button is scaled above 1.
/// </summary>
public class audio_effects_up : MonoBehaviour {
	public GameObject firebuttonwiggle; // button control to pressa
	public AudioClip impact; //not being used atm

	// Use this for initialization
	void Start () {
		GetComponent<AudioSource>().Stop ();

	}
	
	// Update is called once per frame
	void Update () {

	 	if(Input.GetKey(KeyCode.Space) || firebuttonwiggle.transform.localScale.y > 1 )
	 	{

			// Starts the sound only if it is not already playing, so holding the input does not
			// restart it each frame.
			if(GetComponent<AudioSource>().isPlaying == false)
			{
			GetComponent<AudioSource>().Play ();
			}
	 	}
	 	else GetComponent<AudioSource>().Stop ();
	}
}
