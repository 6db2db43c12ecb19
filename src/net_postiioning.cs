/*
 * Copies the local position of the targeting object into three public floats on every frame, so
 * other components can read them.
 */
using System;
using UnityEngine;

[Serializable]
public class net_postiioning : MonoBehaviour
{
	public GameObject targeting_location;
	public float targeting_x;
	public float targeting_y;
	public float targeting_z;
	public virtual void Start()
	{
	}


	public virtual void Update()
	{
		// Find Targeting Reticle Position
		targeting_x=targeting_location.transform.localPosition.x;
		targeting_y=targeting_location.transform.localPosition.y;
		targeting_z=targeting_location.transform.localPosition.z;
	}
	public virtual void Main()
	{
	}
}
