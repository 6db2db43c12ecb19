/*
 * Follows a target and frames it with a child camera. Horizontal input spins the rig, and
 * turntable mode adds a constant spin. Each position axis is smoothed on its own toward the
 * target, raised by targetHeight, and the camera's local z eases toward camDistance.
 */
using UnityEngine;

public class Gaffer_MilitaryToaster: MonoBehaviour {

public Camera Cam;
public float camDistance = -1.0f;
public Transform target;
public float targetHeight = 0.9f;
public bool turntable;
public int turnSpeed;
public float smooth = 0.3f;
private float xVelocity;
private float yVelocity;
private float zVelocity;
private float camVelocity;

public virtual void Start ()  {
}

public virtual void Update ()  {
// Input is turned into up to 10 degrees per frame with no deltaTime, so spin speed changes with
// frame rate.
var control = Input.GetAxis("Horizontal")*10;
transform.Rotate(0, control, 0);

if (turntable == true) transform.Rotate( Vector3.down * Time.deltaTime * turnSpeed );

if (target) {
// Each axis keeps its own velocity field because SmoothDamp carries that state from one frame to
// the next.
float newX = Mathf.SmoothDamp(transform.position.x, target.position.x, ref xVelocity, smooth);
Vector3 updateX = transform.position;
updateX.x = newX;
transform.position = updateX;

float newY = Mathf.SmoothDamp(transform.position.y, target.position.y+targetHeight, ref yVelocity, smooth);
Vector3 updateY = transform.position;
updateY.y = newY;
transform.position = updateY;

float newZ = Mathf.SmoothDamp(transform.position.z, target.position.z, ref zVelocity, smooth);
Vector3 updateZ= transform.position;
updateZ.z = newZ;
transform.position = updateZ;
}
if (Cam) {
// Three times the smoothing time makes zoom settle more slowly than following.
float camZ = Mathf.SmoothDamp(Cam.transform.localPosition.z, camDistance,
ref camVelocity, smooth*3);
Vector3 updateCamZ = Cam.transform.localPosition;
updateCamZ.z = camZ;
Cam.transform.localPosition = updateCamZ;
}
}
}
