/*
 * Scrolls this object upward from its starting local height, by speed units per second, until that
 * height reaches 6575.
 */
using System;
using UnityEngine;

[Serializable]
public class scroll_credits : MonoBehaviour
{
	public float speed;
	public float timer;
	public float scrollx;

	public scroll_credits(){
		speed=1.0f;
	}
	public virtual void Start()
	{
		// Scroll Start
		scrollx=transform.localPosition.y;
	}


	public virtual void Update()
	{
		Vector3 temp2;
		// Scroll off of screen
		if(scrollx < 6575){
			scrollx += Time.deltaTime * speed;
			temp2=transform.localPosition;
			temp2.y=scrollx;
			transform.localPosition=temp2;
		}
	}
	public virtual void Main()
	{
	}
}
