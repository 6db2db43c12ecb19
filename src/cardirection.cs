/*
 * Drives the object with the arrow keys. Up and down translate it along its local Z axis at
 * foward_Speed units per second, with up going toward -Z. Left and right turn it about its local
 * up axis at turnSpeed degrees per second.
 */
using System;
using UnityEngine;
[Serializable]
public class cardirection : MonoBehaviour
{
	public float foward_Speed;
	public float moveSpeed;
	public float turnSpeed;
	public object return_center_speed;
	public float centerpos;
	public float temp;
	public float tempup;
	public Transform target;
	
	public cardirection()
	{
		foward_Speed = 10f;
		moveSpeed = 10f;
		turnSpeed = 50f;
		centerpos = 180f;
	}
	public virtual void Start(){}
	
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Translate(-Vector3.forward * foward_Speed * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Translate(Vector3.forward * foward_Speed * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
		}
		temp = transform.eulerAngles.y;
		// Blends the yaw toward centerpos with weight 1 in 40, so a yaw of 100 gives (3900 + 180)
		// / 40 = 102.
		temp = (transform.eulerAngles.y * 39 + centerpos) / 40;
	}
}
