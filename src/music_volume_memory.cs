using System;
using UnityEngine;


[Serializable]
public class music_volume_memory : MonoBehaviour {
public GameObject music_level;
public float volumeset;
public float tempstore;
 
 


public virtual  void Start () {
 
tempstore = PlayerPrefs.GetFloat("game_volume");
// A stored 0, which is also what a missing key gives, is replaced by 50.
if(tempstore==0)
tempstore=50;

// The stored value is taken as a percent, so 50 gives volume 0.5.
GetComponent<AudioSource>().volume =tempstore/100;
volumeset=GetComponent<AudioSource>().volume;
}

public virtual  void Update () {

}

}
