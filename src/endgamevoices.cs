/*
 * Plays one of four end-of-game voice clips at this object's position once, when the script
 * starts.
 */
using UnityEngine;

public class endgamevoices : MonoBehaviour {
public AudioClip chearingSound1;
public AudioClip chearingSound2;
public AudioClip chearingSound3;
public AudioClip chearingSound4;
public int tempcheck = 1;

	// Use this for initialization
	void Start ()
	{
        // Random.Range(int, int) excludes the max, so 5 gives 1 to 4, one value per clip.
        tempcheck = Random.Range(1, 5);
        if (tempcheck == 1) AudioSource.PlayClipAtPoint(chearingSound1, transform.position);
        if (tempcheck == 2) AudioSource.PlayClipAtPoint(chearingSound2, transform.position);
        if (tempcheck == 3) AudioSource.PlayClipAtPoint(chearingSound3, transform.position);
        if (tempcheck == 4) AudioSource.PlayClipAtPoint(chearingSound4, transform.position);

	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
