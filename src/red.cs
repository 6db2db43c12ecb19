using UnityEngine;

public class red : MonoBehaviour {

	void Start ()
	{
	  // Tints this object's material instance once when the scene starts.
	  gameObject.renderer.material.color= Color.red;
	}
	
	void Update () 
	{}
}
