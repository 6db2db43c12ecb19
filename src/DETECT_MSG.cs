/*
 * Plays one randomly chosen cheering clip each time the MSG object becomes active. Update polls
 * every sixth frame, and timerflag keeps a single activation from playing more than once. The flag
 * is cleared on any frame where MSG is inactive, so the next activation can cheer again.
 */
using UnityEngine;

public class DETECT_MSG : MonoBehaviour
{
	public GameObject MSG;
	
	public AudioClip chearingSound1;
	public AudioClip chearingSound2;
	public AudioClip chearingSound3;
	public AudioClip chearingSound4;
	public AudioClip chearingSound5;
	public AudioClip chearingSound6;
	public AudioClip chearingSound7;
	public AudioClip chearingSound8;
	public AudioClip chearingSound9;
	
	public int count;
	public int tempcheck;
	public float timertest;
	public bool timerflag;
	
	public DETECT_MSG(){
		tempcheck = 1;
	}
	
	public virtual void  Start (){}
	
	public virtual void  Update (){
		count++;
		// count runs 1 to 6, so the MSG check happens on one frame in six.
		if(count > 5){
			count = 0;
			
			// timerflag is set as soon as a clip is chosen, so later polls during the same
			// activation play nothing.
			if(MSG.active && !timerflag){
				// The integer overload excludes the maximum, so tempcheck is 1 to 9, one value per
				// clip below.
				tempcheck = Random.Range(1,10);
				
				timerflag = true;
				
				if(tempcheck == 1)
				AudioSource.PlayClipAtPoint(chearingSound1,transform.position);
				
				if(tempcheck == 2)
				AudioSource.PlayClipAtPoint(chearingSound2,transform.position);
				
				if(tempcheck == 3)
				AudioSource.PlayClipAtPoint(chearingSound3,transform.position);
				
				if(tempcheck == 4)
				AudioSource.PlayClipAtPoint(chearingSound4,transform.position);
				
				if(tempcheck == 5)
				AudioSource.PlayClipAtPoint(chearingSound5,transform.position);
				
				
				if(tempcheck == 6)
				AudioSource.PlayClipAtPoint(chearingSound6,transform.position);
				
				if(tempcheck == 7)
				AudioSource.PlayClipAtPoint(chearingSound7,transform.position);
				
				if(tempcheck == 8)
				AudioSource.PlayClipAtPoint(chearingSound8,transform.position);
				
				if(tempcheck == 9)
				AudioSource.PlayClipAtPoint(chearingSound9,transform.position);
			}
		}
		
		// This runs every frame rather than only on polling frames, so even a short deactivation
		// re-arms the cheer.
		if(!MSG.active)
		timerflag = false;
	}
}
