using UnityEngine;

public class Toast: MonoBehaviour {
	
	public Transform initPosition;		// Starting position of the game object.

public virtual void  Start ()  {
}

/// <summary>
/// A click restores position and rotation only, and any rigidbody velocity is left unchanged.
/// </summary>
public virtual void OnMouseDown () {
transform.position = initPosition.position; // Put the toast back to its starting position.
transform.rotation = initPosition.rotation;
}
}
