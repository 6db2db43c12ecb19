/*
 * Declares a component whose Start and Update do nothing.
 */
using System;
using UnityEngine;
[Serializable]
public class wheeldriver : MonoBehaviour
{
	
	public virtual void Start(){}
	
	public virtual void Update(){}
}
