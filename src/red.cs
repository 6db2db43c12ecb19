using UnityEngine;

public class red : MonoBehaviour {

	void Start ()
	{
	  // Sets the material to Color.white once when the scene starts.
	  gameObject.renderer.material.color= Color.white;
	}
	
	void Update () 
	{}
}
