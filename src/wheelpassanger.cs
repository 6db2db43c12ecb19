using System;
using UnityEngine;
[Serializable]
public class wheelpassanger : MonoBehaviour
{
	public float moveSpeed;
	public float turnSpeed;
	public object return_center_speed;
	public float centerpos;
	public float temp;
	public float tempup;
	
	public wheelpassanger()
	{
		moveSpeed = 10f;
		turnSpeed = 50f;
		centerpos = 180f;
	}
	public virtual void Update()
	{
		// The yaw is overwritten every frame: 225 with left, 135 with right, the 180 centre with
		// neither. With both keys held, right wins and gives 135.
		temp = centerpos;
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);
			temp = centerpos + 45;
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
			temp = centerpos - 45;
		}
		Vector3 tempangles = transform.eulerAngles;
		tempangles.y = temp;
		// This assignment replaces any yaw from the Rotate calls above, so those calls leave no
		// lasting effect.
		transform.eulerAngles = tempangles;
	}
}
