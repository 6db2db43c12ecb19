/*
 * While left or right is held, rolls the object about the world Z axis at rotSpeed degrees per
 * second. Left turns positive and right negative, and dir_t multiplies both.
 */
using UnityEngine;
using System;
[Serializable]
public class rotatetires : MonoBehaviour
{
	public float rotSpeed;
	public float degreesPerSecond;
	public int dir_t;
	
	public rotatetires()
	{
		rotSpeed = 90;
		degreesPerSecond = 50f;
		dir_t = 1;
	}
	public virtual void Start(){}
	
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(0, 0, rotSpeed * -Time.deltaTime * dir_t, Space.World);
		}
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Rotate(0, 0, rotSpeed * Time.deltaTime * dir_t, Space.World);
		}
	}
}
