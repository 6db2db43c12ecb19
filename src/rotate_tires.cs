/*
 * While up or down is held, rolls the object about the world X axis at rotSpeed degrees per
 * second. Up and down turn opposite ways, and dir_t flips both.
 */
using System;
using UnityEngine;
[Serializable]
public class rotate_tires : MonoBehaviour
{
	public float rotSpeed;
	public int dir_t;
	
	public rotate_tires()
	{
		rotSpeed = 90;
		dir_t = 1;
	}
	public virtual void Start(){}
	
	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Rotate(rotSpeed * Time.deltaTime * dir_t, 0, 0, Space.World);
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Rotate(rotSpeed * -Time.deltaTime * dir_t, 0, 0, Space.World);
		}
	}
}
