/*
 * Each Update enables this object's renderer once colideobjectdistance's local x plus
 * distance_rangeshow, cast to int, exceeds thisobject_xlocate's cast local x; nothing disables it
 * again.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
[Serializable]
public class if_seagull_close : MonoBehaviour
{
	public GameObject colideobjectdistance;
	public GameObject thisobject_xlocate;
	public int distance_rangeshow;
	public int temp1;
	public int temp2;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		temp1 = (int)thisobject_xlocate.transform.localPosition.x;
		temp2 = (int)(colideobjectdistance.transform.localPosition.x + distance_rangeshow);
		if (temp2 > temp1)
		{
			this.gameObject.renderer.enabled = true;
			temp2 = 1;
		}
	}
}
