using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
	public Transform  target;
	public float  distance;
	public float  height;
	public float  heightDamping;
	public float  rotationDamping;
	
	public SmoothFollow()
	{
		distance = 10.0f;
		height = 5.0f;
		heightDamping = 2.0f;
		rotationDamping = 3.0f;
	}
	
	/// <summary>
	/// Runs in LateUpdate so it uses the target's final position for the frame.
	/// </summary>
	public virtual void  LateUpdate (){
		// Early out if we don't have a target
		if (!target)
		return;
		
		// Only yaw is followed. The target's pitch and roll never reach the camera.
		float  wantedRotationAngle = target.eulerAngles.y;
		// Example: a target at y=2 gives a wanted height of 7 with the default height.
		float  wantedHeight = target.position.y + height;
		
		float  currentRotationAngle = transform.eulerAngles.y;
		float  currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var  currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		// The damped yaw places the camera distance units behind the target, swinging toward it
		// rather than snapping.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		// Set the height of the camera
		Vector3 position = transform.position;
		// Lerp t = heightDamping*deltaTime, about 0.033 at 60 fps, so about 3% of the gap closes
		// per frame. Mathf.Lerp clamps t at 1.
		position.y = currentHeight;
		transform.position = position;
		
		// Always look at the target
		transform.LookAt (target);
	}
}
