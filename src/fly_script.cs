using UnityEngine;

[System.Serializable]
public class fly_script : MonoBehaviour {
 
 public float ystop;
 public float speed = 1f;
 
     // Use this for initialization
     public virtual void  Start (){
 
     }
 
     // Update is called once per frame
     public virtual void  Update (){
		// This moves down in world space but compares the local y, so the stop is exact only when
		// the parent adds no offset or rotation. It can also overshoot ystop by one frame's step.
		if(!(transform.localPosition.y <= ystop))
		{
     		transform.position = transform.position + new Vector3(0, -1, 0) * Time.deltaTime* speed;
     	}
     }
     
     public virtual void  Main (){
     }
 }
