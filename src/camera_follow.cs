/*
 * An empty MonoBehaviour; attaching it to an object adds no behaviour.
 */
using System;
using UnityEngine;


[Serializable]
public class camera_follow : MonoBehaviour {
}
