/*
 * Plays one of five cheering clips at this object's position once, when the script starts.
 */
using UnityEngine;

public class cheering_random : MonoBehaviour {
public AudioClip chearingSound1;
public AudioClip chearingSound2;
public AudioClip chearingSound3;
public AudioClip chearingSound4;
public AudioClip chearingSound5;
public object tempcheck;

	// Use this for initialization
	void Start ()
	{
	        // The int overload of Random.Range excludes its upper bound, so this yields 1 to 5.
	        // The value is stored boxed in an object, which is why each case below compares it
	        // with object.Equals against a boxed int.
	        tempcheck = Random.Range(1, 6);
            if (object.Equals(tempcheck, 1)) AudioSource.PlayClipAtPoint(chearingSound1, transform.position);
            if (object.Equals(tempcheck, 2)) AudioSource.PlayClipAtPoint(chearingSound2, transform.position);
            if (object.Equals(tempcheck, 3)) AudioSource.PlayClipAtPoint(chearingSound3, transform.position);
            if (object.Equals(tempcheck, 4)) AudioSource.PlayClipAtPoint(chearingSound4, transform.position);
            if (object.Equals(tempcheck, 5)) AudioSource.PlayClipAtPoint(chearingSound5, transform.position);

	}
	
	// Update is called once per frame
	void Update () {
	}
}
