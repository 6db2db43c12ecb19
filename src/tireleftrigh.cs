/*
 * Holds movement, turn and centre-angle settings with defaults of 10, 50 and 180. Start and Update
 * do nothing.
 */
using System;
using UnityEngine;
[Serializable]
public class tireleftrigh : MonoBehaviour
{
	public float moveSpeed;
	public float turnSpeed;
	public float control_angle_center;
	
	public tireleftrigh()
	{
		moveSpeed = 10f;
		turnSpeed = 50f;
		control_angle_center = 180f;
	}
	public virtual void Start(){}
	
	public virtual void Update(){}
}
