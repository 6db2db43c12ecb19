/*
 * Loads leveltoload once after half a second; setting t to 8 blocks later loads.
 */
using System;
using UnityEngine;


[Serializable]
public class load_afeter_2seconds : MonoBehaviour {

public string leveltoload="";
public float t;


public virtual  void Start () {
t=0;

}

public virtual  void Update () {

if(t<3)
{
t=t+Time.deltaTime;

if(t>.5f)
{
Application.LoadLevel(leveltoload);
t=8;

}
}

}
}
