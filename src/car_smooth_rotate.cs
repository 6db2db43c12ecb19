/*
 * Turns the object about its up axis with the arrow keys at turnSpeed degrees per second: left
 * gives negative yaw, right positive. Each frame the yaw is then blended 1/40 of the way back
 * toward centerpos.
 */
using UnityEngine;
using UnityEngine.UI;

public class car_smooth_rotate : MonoBehaviour
{
    public float foward_Speed = 10.0f;
    public float moveSpeed = 10.0f;
    public float turnSpeed = 50.0f;
    public object return_center_speed;
    public float centerpos = 180;
    public float temp;
    public float tempup;
	
	public Transform target;
    
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
            transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);

        if (Input.GetKey(KeyCode.RightArrow))
            transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);

        temp = transform.eulerAngles.y;
        
        // For example, yaw 200 with centerpos 180 becomes (200*39+180)/40 = 199.5.
        temp = ((transform.eulerAngles.y*39)+centerpos)/40;
        
        var quat = transform.eulerAngles;
        quat.y = temp;
        transform.eulerAngles = quat;
    }
}
