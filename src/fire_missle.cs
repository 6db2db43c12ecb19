/*
 * Drives a projectile launch once this object's renderer becomes enabled. Each frame the power
 * level shown in a UI Text sets a distance multiplier. The object first climbs along its local up
 * axis, then drifts toward a target object on all three axes, then moves fast along local up with
 * a shrinking forward push and a growing collider. Start and the moment of firing both record the
 * local start position, which the last phase uses to hold z fixed. The timers timert and timert2
 * pace the phases and the collider growth.
 */
using UnityEngine;
using UnityEngine.UI;


[System.Serializable]
public class fire_missle : MonoBehaviour
{
    public GameObject target_to_center_to;
    public AudioClip explodeSound;
    public GameObject added_power_level;
    public GameObject fire1;
    public float timert = 0;
    public int speed = 10;
    public bool missleOVersizeflag = false;
    public float misselcounttime = 0f;
    public float speedcenter = .1f;
    public float speedgravity = .1f;
    public float drag = .1f;
    public int tiltspeed = 40;
    public float start_missle_pos_x;
    public float start_missle_pos_y;
    public float start_missle_pos_z;
    public bool missle_fired = false;
    public float timert2 = 0f;
    // Use this for initialization
    void Start ()
    {
        start_missle_pos_x = transform.localPosition.x;
        start_missle_pos_y = transform.localPosition.y;
        start_missle_pos_z = transform.localPosition.z;
        // collider.transform is this object's own transform, so this widens the whole object to 2
        // on local x and z. Update later grows it from this base.
        var scale = collider.transform.localScale;
        scale.x = 2;
        collider.transform.localScale = scale;
        scale = collider.transform.localScale;
        scale.z = 2;
        collider.transform.localScale = scale;
    }

    // Update is called once per frame
    void Update ()
    {
        var distancemultiplier = 1f;
        // Only the exact strings "0" to "5" change the multiplier. Any other text, including an
        // empty string, leaves it at 1.
        var get_my_number = added_power_level.GetComponent<Text>().text;
        if (get_my_number == "5")
            distancemultiplier = 3;
        if (get_my_number == "4")
            distancemultiplier = 2.5f;
        if (get_my_number == "3")
            distancemultiplier = 2;
        if (get_my_number == "2")
            distancemultiplier = 1.5f;
        if (get_my_number == "1")
            distancemultiplier = 1;
        if (get_my_number == "0")
            distancemultiplier = 1;
        float t = Time.deltaTime;
        timert = timert + t;
        Vector3 position;
        // Fires once, on the first frame the renderer is visible. missle_fired latches, so later
        // frames skip this reset.
        if ((renderer.enabled == true) && (missle_fired == false))
        {
            missle_fired = true;
            timert = 0f;
            start_missle_pos_x = transform.localPosition.x;
            start_missle_pos_y = transform.localPosition.y;
            start_missle_pos_z = transform.localPosition.z;
        }
        if (missle_fired == true)
        {
            // Transform.Translate with one vector moves in local space, so this climbs along the
            // object's own up axis. Resetting timert here means the two-second drift window only
            // starts counting once x has fallen to -0.18 or below.
            if (transform.localPosition.x > -.18f)
            {
                transform.Translate(new Vector3(0,1,0) * t * speed* distancemultiplier);
                timert = 0f;
            }
        }
        if (missle_fired == true)
        {
            // Centering runs while x stays above -0.19 and for under 2 seconds after the climb
            // ends. When x is above -0.18, the climb and this drift both run in the same frame.
            if ((transform.localPosition.x > -.19f) && (timert<2))
            {
                // Each axis steps by t*speedcenter toward the target's local position. For
                // example, with speedcenter 0.1 and t 0.02 that is 0.002 per axis per frame, so a
                // position can overshoot and step back across the target.
                if (transform.localPosition.y > target_to_center_to.transform.localPosition.y)
                {
                    position = transform.localPosition;
                    position.y = transform.localPosition.y - (t*speedcenter);
                    transform.localPosition = position;
                }
                if (transform.localPosition.y < target_to_center_to.transform.localPosition.y)
                {
                    position = transform.localPosition;
                    position.y = transform.localPosition.y + (t*speedcenter);
                    transform.localPosition = position;
                }
                if (transform.localPosition.x > target_to_center_to.transform.localPosition.x)
                {
                    position = transform.localPosition;
                    position.x = transform.localPosition.x - (t*speedcenter);
                    transform.localPosition = position;
                }
                if (transform.localPosition.x < target_to_center_to.transform.localPosition.x)
                {
                    position = transform.localPosition;
                    position.x = transform.localPosition.x + (t*speedcenter);
                    transform.localPosition = position;
                }
                if (transform.localPosition.z > target_to_center_to.transform.localPosition.z)
                {
                    position = transform.localPosition;
                    position.z = transform.localPosition.z - (t*speedcenter);
                    transform.localPosition = position;
                }
                if (transform.localPosition.z < target_to_center_to.transform.localPosition.z)
                {
                    position = transform.localPosition;
                    position.z = transform.localPosition.z + (t*speedcenter);
                    transform.localPosition = position;
                }
            }
            else
            {
                if (missle_fired == true)
                {
                    // Grows the collider at most once per 0.2 seconds of timert. For example, at
                    // timert 1.0 both x and z become 2 + 2.5 = 4.5.
                    if (timert > (timert2+.2f))
                    {
                        timert2 = timert;
                        var scale = collider.transform.localScale;
                        scale.x = 2 + (timert*2.5f);
                        collider.transform.localScale = scale;
                        scale = collider.transform.localScale;
                        scale.z = 2 + (timert*2.5f);
                        collider.transform.localScale = scale;
                    }
                    position = transform.localPosition;
                    // Pins z to the recorded start z every frame before moving, so only the later
                    // forward translate changes z within this frame.
                    position.z = start_missle_pos_z;
                    transform.localPosition = position;
                    transform.Translate(new Vector3(0,1,0) * t * speed* distancemultiplier*3);

                    transform.Translate(new Vector3(0,0,1) * t * speedgravity);
                    // drag is subtracted each frame, not scaled by time, and speedgravity has no
                    // lower bound. It goes negative, which turns the forward push backward. With
                    // both at 0.1, it reaches 0 after one frame and the tilt starts at once.
                    speedgravity = speedgravity - drag;
                    if (speedgravity < drag)
                    {
                        // Rotates about the local x axis at tiltspeed degrees per second.
                        transform.Rotate(new Vector3(1,0,0), tiltspeed* t);
                    }
                }
            }
        }
    }
}
