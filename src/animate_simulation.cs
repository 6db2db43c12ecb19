/*
 * Plays the assigned explosion clip at this object's position whenever another collider enters its
 * trigger; the other fields only hold inspector values, with the frame rate defaulting to 15.
 */
using System;
using UnityEngine;

[Serializable]
public class animate_simulation : MonoBehaviour
{
	public GameObject name_;
	public int range_loop_start;
	public int range_loop_end;
	public int range_loop_contact_start;
	public int range_loop_contact_end;
	public int frames_per_Second;
	public object tempprevious;
	public AudioClip explodeSound;

	public animate_simulation(){
		frames_per_Second=15;
	}
	public virtual void Start()
	{
	}


	public virtual void OnTriggerEnter(Collider other)
	{
		AudioSource.PlayClipAtPoint(explodeSound, transform.position);
	}


	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
