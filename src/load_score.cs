/*
 * Shows the saved player1_score left-padded with zeros to eight digits, so 1234 becomes 00001234.
 */
using System;
using UnityEngine;


[Serializable]
public class load_score : MonoBehaviour {

public GameObject tempscore;

public virtual  void Start () {
string loading=""+PlayerPrefs.GetInt("player1_score");	
	while(loading.Length<8)
	{
	loading="0"+loading;
	}
	tempscore.GetComponent<UnityEngine.UI.Text>().text=loading;
}
 
public virtual  void Update ()  {
 
}
}
