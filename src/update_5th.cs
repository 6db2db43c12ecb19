/*
 * Unless this is marked as the first level, Start copies the saved player1_score into tempscore's
 * Text. Every sixth frame, Update copies that text into score_string.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class update_5th : MonoBehaviour
{
	public bool checkbox_if_first_level;
	public int count = 0;
	public GameObject score_string;
	public GameObject tempscore;
	
	public virtual void Start()
	{
		if (checkbox_if_first_level == false)
		{
			((Text)tempscore.GetComponent(typeof(Text))).text = PlayerPrefs.GetInt("player1_score").ToString();
		}
	}
	
	public virtual void Update()
	{
		count++;
		if (count > 5)
		{
			count = 0;
			string temp = ((Text)tempscore.GetComponent(typeof(Text))).text;
			// The text is left-padded with zeros to eight characters, so "42" becomes "00000042".
			// Longer text is copied unchanged.
			while (temp.Length < 8)
			{
				temp = "0" + temp;
			}
			((Text)score_string.GetComponent(typeof(Text))).text = temp;
		}
	}
}
