/*
 * Defines a MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class white : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
	}
}
