/*
 * Runs a one-shot drop. Once the watched target's local x passes main_approach_target_approach,
 * this object moves down and to the right at speed units per second until its y is no longer above
 * stopmotionAtY. It then puts three parachutes at fixed heights, hands them to physics, moves the
 * fireball to y 0 and sets singleshot so the sequence never runs again.
 */
using UnityEngine;

public class rigid_body : MonoBehaviour {
    public GameObject main_approach_target;
    public float main_approach_target_value;
    public float main_approach_target_approach;

    public GameObject bigfireball;

    public GameObject para1;
    public GameObject para2;
    public GameObject para3;
    public GameObject para1render;
    public GameObject para2render;
    public GameObject para3render;

    public float stopmotionAtY; 

    public float speed;

    public float tempx;
    public float tempy;
    public float tempz;

    public bool singleshot;

    public bool flag;

    /// <summary>
    /// These are defaults only; serialized inspector values replace them.
    /// </summary>
    public rigid_body()
    {
        main_approach_target_approach = 400;
        stopmotionAtY = 100;
        speed = 1;
        flag = true;
    }

    public virtual void Start()
    {
        // Position is stored in floats so the motion adds up there instead of being read back from
        // the transform.
        tempx = transform.localPosition.x;
        tempy = transform.localPosition.y;
        tempz = transform.localPosition.z;
    }

    public virtual void OnTriggerEnter(Collider other)
    {
    } 

    public virtual void Update()
    {
        if (singleshot == false)
        {
            main_approach_target_value = main_approach_target.transform.localPosition.x;
            // flag true means waiting; it turns false once the target passes the threshold, for
            // example x 401 against the default 400.
            if (flag == true && main_approach_target.transform.localPosition.x > main_approach_target_approach)
            {
                flag = false;
            }

            if (flag == false)
            {
                // Both axes change by the same amount, so the path runs at 45 degrees; at speed 1
                // that is one unit per second on each axis.
                tempx += (Time.deltaTime * speed);
                tempy -= (Time.deltaTime * speed);

                // The check uses the transform's y from before this frame's move, so the last move
                // can end up to one step below stopmotionAtY.
                if (stopmotionAtY < transform.localPosition.y && flag == false)
                {
                    float newX = tempx;
                    Vector3 updateX = transform.localPosition;
                    updateX.x = newX;
                    transform.localPosition = updateX;

                    float newY = tempy;
                    Vector3 updateY = transform.localPosition;
                    updateY.y = newY;
                    transform.localPosition = updateY;
                }
                else
                {
                    // flag goes back to true, and singleshot, set below, keeps the outer branch
                    // from running again.
                    flag = true;

                    float newY2 = 297.8049f;
                    Vector3 updateY2 = para1.transform.localPosition;
                    updateY2.y = newY2;
                    para1.transform.localPosition = updateY2;

                    float newY3 = 282.02f;
                    Vector3 updateY3 = para2.transform.localPosition;
                    updateY3.y = newY3;
                    para2.transform.localPosition = updateY3;

                    float newY4 = 271.3f;
                    Vector3 updateY4 = para3.transform.localPosition;
                    updateY4.y = newY4;
                    para3.transform.localPosition = updateY4;

                    // Making them non-kinematic lets gravity and collisions move the parachutes
                    // after they are placed.
                    para1.rigidbody.isKinematic = false;
                    para2.rigidbody.isKinematic = false;
                    para3.rigidbody.isKinematic = false;

                    int newY5 = 0;
                    Vector3 updateY5 = bigfireball.transform.localPosition;
                    updateY5.y = newY5;
                    bigfireball.transform.localPosition = updateY5;

                    singleshot = true;
                }
            }
        }
    }
}
