/*
 * Chooses the animation state each frame from the arrow keys and from the joypad button graphics.
 * A button counts as pressed when its scale x is above 1, as set by joypad_buttons_pressed.
 */
using UnityEngine;

[System.Serializable]
public class place_on_animation_control : MonoBehaviour
{
    public GameObject upbuttonwiggle;
    public GameObject downbuttonwiggle;
    public GameObject leftbuttonwiggle;
    public GameObject rightbuttonwiggle;
    

    public int xxpos;
    public int yypos;
    public float timetest = 0f;
    public Animator Anim;
    public bool motion = false;
    // Use this for initialization
    void Start ()
    {
        // Starts in "idle" until input is read.
        Anim.Play("idle");
    }

    // Update is called once per frame
    void Update ()
    {
        // Input is ignored for the first 3 seconds. timetest stops adding once it reaches 3, and
        // the check below needs it strictly above 3.
        if (timetest < 3)
            timetest += Time.deltaTime;
        if (timetest > 3)
        {
            var motionisdetected = false;
            // The checks run in order and each one calls Anim.Play, so when several inputs are
            // active, the last match in this list decides the state.
            if (Input.GetKey(KeyCode.LeftArrow)) 
            {
                motionisdetected = true;
                Anim.Play("back");
            }
            if (leftbuttonwiggle.transform.localScale.x > 1)
            {
                motionisdetected = true;
                Anim.Play("back");
            }
            if (Input.GetKey(KeyCode.RightArrow)) 
            {
                motionisdetected = true;
                Anim.Play("fwd");
            }
            if (rightbuttonwiggle.transform.localScale.x > 1)
            {
                motionisdetected = true;
                Anim.Play("fwd");
            }
            if (Input.GetKey(KeyCode.UpArrow)) 
            {
                motionisdetected = true;
                Anim.Play("left");
            }
            if (upbuttonwiggle.transform.localScale.x > 1)
            {
                motionisdetected = true;
                Anim.Play("left");
            }
            if (Input.GetKey(KeyCode.DownArrow)) 
            {
                motionisdetected = true;
                Anim.Play("left");
            }
            if (downbuttonwiggle.transform.localScale.x > 1)
            {
                motionisdetected = true;
                Anim.Play("left");
            }
            
            // Falls back to "idle" only when no key or button matched this frame.
            if (motionisdetected == false)
                Anim.Play("idle");
        }
    }
}
