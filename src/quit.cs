/*
 * Quits the application when ab is 1, and loads scene train_learning_tests when start is 1.
 */
using System;
using UnityEngine;
[Serializable]
public class quit : MonoBehaviour
{
	public int ab;
	public int start;
	
	public virtual void Start(){}
	
	public virtual void Update()
	{
		if (ab == 1)
		{
			Application.Quit();
		}
		if (start == 1)
		{
			Application.LoadLevel("train_learning_tests");
		}
	}
}
