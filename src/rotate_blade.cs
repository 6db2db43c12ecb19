/*
 * Spins the object about its local X axis at speed degrees per second.
 */
using System;
using UnityEngine;
[Serializable]
public class rotate_blade : MonoBehaviour
{
	public float speed = 1f;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		transform.Rotate(Vector3.right * Time.deltaTime * speed);
	}
}
