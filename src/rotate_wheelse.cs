/*
 * Turns the object about its local x axis at speedRotation degrees per second.
 */
using System;
using UnityEngine;


[Serializable]
public class rotate_wheelse : MonoBehaviour {

public float speedRotation=0f;

public virtual  void Start () {

}

public virtual  void Update ()  {
transform.Rotate(Time.deltaTime*speedRotation, 0, 0);
}

}
