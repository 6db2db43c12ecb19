/*
 * Once timet passes timetoshow seconds, hides this object's renderer and starts the Animator's
 * discussion state; flag3 keeps this from happening twice.
 */
using UnityEngine;

[System.Serializable]
public class story2_script : MonoBehaviour {
	public Animator Anim;
	
	public float timet;
	public float timetoshow = 30f;
	public bool flag3 = false;
 
     // Use this for initialization
     public virtual void  Start (){
		
     }
	
     // Update is called once per frame
     public virtual void  Update (){
     	timet+=Time.deltaTime; 
     	if(timet>timetoshow && !flag3)
     	{
     		renderer.enabled = false;
     		Anim.Play("discussion");
     		flag3 = true;
     	}
     }
     
     public virtual void  Main (){
     }
 }
