/*
 * Every eleventh frame, shows the saved score in this object's Text, left-padded with zeros to
 * twelve digits, so 345 becomes 000000000345.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class scoreupdate : MonoBehaviour
{
	public int count;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		if (count < 10)
		{
			count++;
		}
		else
		{
			count = 0;
			string temp0 = PlayerPrefs.GetInt("score").ToString();
			while (temp0.Length < 12)
			{
				temp0 = "0" + temp0;
			}
			((Text)this.GetComponent(typeof(Text))).text = temp0;
		}
	}
}
