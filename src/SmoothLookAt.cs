using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[AddComponentMenu("Camera-Control/Smooth Look At")]

public class SmoothLookAt : MonoBehaviour
{
	public Transform  target;
	public float  damping;
	public bool  smooth;
	
	public SmoothLookAt()
	{
		damping = 6.0f;
		smooth = true;
	}
	
	public virtual void  LateUpdate (){
		// With no target the rotation is left as it is.
		if (target)
		{
			if (smooth)
			{
				// Look at and dampen the rotation
				var  rotation = Quaternion.LookRotation(target.position - transform.position);
				// t = deltaTime*6, about 0.1 at 60 fps. Frames longer than about 0.17 s clamp t to
				// 1 and snap.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{
				// Just lookat
				transform.LookAt(target);
			}
		}
	}
	
	/// <summary>
	/// Freezes physics rotation so it can't fight the scripted rotation.
	/// </summary>
	public virtual void  Start (){
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}
}
