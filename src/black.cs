/*
 * Paints this object's material black when the script starts.
 */
using UnityEngine;

public class black : MonoBehaviour {

	void Start ()
	{
	  gameObject.renderer.material.color= Color.black;
	}
	
	void Update () 
	{}
}
