/*
 * Paints this object's material blue when the script starts.
 */
using UnityEngine;

public class blue : MonoBehaviour {

	void Start ()
	{
	  gameObject.renderer.material.color= Color.blue;
	}
	
	void Update () 
	{}
}
