/*
 * Rotates the object each frame about its local axes by the three rates times frame time, so the
 * rates are degrees per second.
 */
using System;
using UnityEngine;
[Serializable]
public class robot_rotate : MonoBehaviour
{
	public float xspeedrotatedegpersecond;
	public float yspeedrotatedegpersecond;
	public float zspeedrotatedegpersecond;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		transform.Rotate(Time.deltaTime * xspeedrotatedegpersecond, Time.deltaTime * yspeedrotatedegpersecond, Time.deltaTime * zspeedrotatedegpersecond);
	}
}
