/*
 * Resets the saved score to zero whenever this component starts.
 */
using System;
using UnityEngine;
[Serializable]
public class SCORE_RESET : MonoBehaviour
{
	
	public virtual void Start()
	{
		PlayerPrefs.SetInt("score", 0);
	}
	
	public virtual void Update(){}
}
