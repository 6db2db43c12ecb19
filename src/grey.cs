/*
 * Paints this object's material grey when the script starts.
 */
using UnityEngine;

public class grey : MonoBehaviour {

	void Start ()
	{
	  gameObject.renderer.material.color= Color.grey;
	}
	
	void Update () 
	{}
}
