/*
 * Turns the object about its up axis from device tilt: positive acceleration.y gives negative yaw
 * and negative gives positive yaw, at turnSpeed degrees per second. Each frame the yaw is then
 * blended 1/40 of the way toward centerpos.
 */
using UnityEngine;
using UnityEngine.UI;

public class car_motion_tilt : MonoBehaviour
{
    public float foward_Speed = 10.0f;
    public float moveSpeed = 10.0f;
    public float turnSpeed = 50.0f;
    public object return_center_speed;
    public float centerpos = 90;
    public float temp;
    public float tempup;
	
	public Transform target;
    
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.acceleration.y > 0)
            transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);

        if (Input.acceleration.y < 0)
            transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
        
        temp = transform.eulerAngles.y;
        
        // For example, yaw 130 with centerpos 90 becomes (130*39+90)/40 = 129.
        temp = ((transform.eulerAngles.y*39)+centerpos)/40;
        
        var quat = transform.eulerAngles;
        quat.y = temp;
        transform.eulerAngles = quat;
    }
}
