/*
 * Enables this object's renderer once its local x falls below the other object's local x plus
 * distance_rangeshow. Any collider entering its trigger destroys it.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
[Serializable]
public class if_segull_captured : MonoBehaviour
{
	public GameObject colideobjectdistance;
	public GameObject thisobject_xlocate;
	public int distance_rangeshow;
	public int temp1;
	public int temp2;
	
	public if_segull_captured()
	{
		temp2 = 1;
	}
	public virtual void Start(){}
	
	public virtual void Update()
	{
		// Both positions are truncated to whole units before they are compared.
		temp1 = (int)thisobject_xlocate.transform.localPosition.x;
		temp2 = (int)(colideobjectdistance.transform.localPosition.x + distance_rangeshow);
		if (temp2 > temp1)
		{
			this.gameObject.renderer.enabled = true;
			temp2 = 1;
		}
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
