/*
 * Paints this object's material green when the script starts.
 */
using UnityEngine;

public class greed : MonoBehaviour {

	void Start ()
	{
	  gameObject.renderer.material.color= Color.green;
	}
	
	void Update () 
	{}
}
