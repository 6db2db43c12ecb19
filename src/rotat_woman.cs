/*
 * Spins the object about its local Y axis at speedRotation degrees per second, times a factor from
 * 0.7 to 1.2 drawn once at start.
 */
using System;
using UnityEngine;
[Serializable]
public class rotat_woman : MonoBehaviour
{
	public float randomset;
	public float speedRotation;
	
	public virtual void Start()
	{
		randomset = UnityEngine.Random.Range(0.7f, 1.2f);
	}
	
	public virtual void Update()
	{
		transform.Rotate(0, Time.deltaTime * speedRotation * randomset, 0);
	}
}
