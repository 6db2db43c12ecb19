/*
 * Runs a timed sequence on this object from one clock, timert, which grows by frame time and is
 * never reset. The object starts at local z -7 playing idle2, moves in after pooshowtime seconds,
 * and plays poo after pootime seconds. It loads story2 after a further animatet + 3 seconds; with
 * the defaults of 30 and 2 that is 35 seconds.
 */
using UnityEngine;

public class animate_poo : MonoBehaviour 
{
    public Animator Anim;
    public float timert = 0;
	public bool flag2 = false;
	public float pooshowtime = 20;
	public bool flagPoo = false;
	public float speed_move_z = 0.1f;
	public float tt = 3.0f;
	public float tt2 = 7;
	public int speedz = 1;
	public float pootime = 30;
	public float animatet = 2;

	// Use this for initialization
	void Start () 
	{
	  Anim.Play("idle2");
      Vector3 pos = transform.localPosition;
      pos.z = -7.0f;
      transform.localPosition = pos;
	}
	
	// Update is called once per frame
	void Update () 
	{
	    timert = timert + Time.deltaTime;
       
		if (timert >= pooshowtime)
		{
			if (!flagPoo)
			{
              Vector3 pos = transform.localPosition;
              pos.z = 7f;
              transform.localPosition = pos;
			  flagPoo = true;
		    }
		   
		   if (tt > 0) 
		   {
            tt = tt - Time.deltaTime;
            Vector3 pos2 = transform.localPosition;
            // x is the negated remaining tt, so with tt 3 the object starts near x -3 and moves
            // toward 0 as tt runs out.
            pos2.x = -tt;
            transform.localPosition = pos2;
		   }
		 
		   if (tt2 > 0.3f) 
		   {
            tt2 = tt2 - Time.deltaTime*speedz;
            // tt2 is clamped at 0.4, which still passes the 0.3 test, so z keeps being rewritten
            // to 0.4 every frame.
            if (tt2 < 0.4f) tt2 = 0.4f;
            Vector3 pos2 = transform.localPosition;
            pos2.z = tt2;
            transform.localPosition = pos2;
		   }
		   
		}

       if (timert > pootime)
       {
		  if (!flag2)
		  {
		    Anim.Play("poo");
		    flag2 = true;
		  }
		  flag2 = true;
        }
		
		if (timert > pootime + animatet + 3)
		   Application.LoadLevel("story2");
	}
}
