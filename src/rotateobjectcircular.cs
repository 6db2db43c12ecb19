/*
 * Turns the object continuously about its local up axis by -turnSpeed degrees per second, which is
 * one degree per second by default.
 */
using System;
using UnityEngine;
[Serializable]
public class rotateobjectcircular : MonoBehaviour
{
	public float moveSpeed;
	public float turnSpeed;
	
	public rotateobjectcircular()
	{
		moveSpeed = 10f;
		turnSpeed = 1f;
	}
	public virtual void Start(){}
	
	public virtual void Update()
	{
		transform.Rotate(new Vector3(0, 1, 0), -turnSpeed * Time.deltaTime);
	}
}
