/*
 * Shifts the object each frame by the device's x acceleration and its negated z acceleration.
 */
using System;
using UnityEngine;


[Serializable]
public class tilt : MonoBehaviour {

 
public virtual  void Update ()  {
transform.Translate(Input.acceleration.x, 0,-Input.acceleration.z);
}

}
