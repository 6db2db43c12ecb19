/*
 * Runs a trigger that scrolls along x, and touching it awards points and signals a speed-up. A hit
 * adds 1000 to "score", shows a rising textSpeedup label and plays sounds. After 200 frames the
 * label hides and the "speedup" PlayerPrefs level goes up by one. Start has to record the label's
 * height and reset the level to 1 before any hit.
 */
using UnityEngine;
using UnityEngine.UI;

public class speedupscroll : MonoBehaviour
{
	public GameObject textSpeedup;
	public GameObject particlesystem;
	public AudioClip speedupsound;
	public AudioClip speedupsound1;
	public AudioClip speedupsound2;
	public AudioClip speedupsound3;
	public AudioClip speedupsound4;
	public AudioClip speedupsound5;
	public AudioClip speedupsound6;
	public AudioClip speedupsound7;
	public int timercount;
	public int count;
	public bool flaghit;
	public string triggershow;
	public int templocation;
	public float temppos;
	public int speedupint;
	public int tempcheck;
	
	public speedupscroll()
	{
		triggershow = "";
		templocation = 1;
	}
	
	public virtual void  Start (){
		textSpeedup.active = false;
		// Saved so that each hit can put the rising label back at its starting height.
		temppos = textSpeedup.transform.position.y;
		
		PlayerPrefs.SetInt("speedup",1);
		speedupint = 1;
	}
	
	public virtual void  Update (){
		textSpeedup.transform.position += Vector3.up*Time.deltaTime*20;
		
		// A new hit sets timercount back to 0, so hits close together give one increment when the
		// timer finally runs out.
		if(flaghit){
			timercount++;
			if(timercount>200){
				flaghit = false;
				timercount = 0;
				textSpeedup.active = false;
				speedupint++;
				PlayerPrefs.SetInt("speedup",speedupint);
			}
		}
		
		count++;
		if(count>3000)
		count = 0;
		
		Vector3 position = transform.position;
		// count / 10 is integer division, so x steps by one unit every ten frames, from -175 up to
		// 125, then wraps to -175.
		position.x  = -175 + count/10;
		transform.position = position;
	}
	
	public virtual void  OnTriggerEnter ( Collider other   ){
		// Only colliders whose ToString text begins with "Play" count as hits.
		if("Play" == other.ToString().Substring(0,4)){
			PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score") + 1000);
			flaghit = true;
			textSpeedup.active = true;
			timercount = 0;
			
			Vector3 textPosition = textSpeedup.transform.position;
			textPosition.y = temppos;
			textSpeedup.transform.position = textPosition;
			
			triggershow = other.ToString().Substring(0,4);
			
			AudioSource.PlayClipAtPoint(speedupsound,transform.position);
			
			// The result is 1 to 7, choosing one extra clip that plays alongside speedupsound.
			tempcheck = Random.Range(1,8);
			
			if(tempcheck == 1)
			AudioSource.PlayClipAtPoint(speedupsound1,transform.position);
			
			if(tempcheck == 2)
			AudioSource.PlayClipAtPoint(speedupsound2,transform.position);
			
			if(tempcheck == 3)
			AudioSource.PlayClipAtPoint(speedupsound3,transform.position);
			
			if(tempcheck == 4)
			AudioSource.PlayClipAtPoint(speedupsound4,transform.position);
			
			if(tempcheck == 5)
			AudioSource.PlayClipAtPoint(speedupsound5,transform.position);
			
			if(tempcheck == 6)
			AudioSource.PlayClipAtPoint(speedupsound6,transform.position);
			
			if(tempcheck == 7)
			AudioSource.PlayClipAtPoint(speedupsound7,transform.position);
		}
	}
}
