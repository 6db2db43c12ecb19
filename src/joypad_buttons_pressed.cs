/*
 * Turns a pointer position into on-screen joypad presses. The pointer is the mouse or the first
 * touch. Update reads the position into xpos and ypos, then calls Setupjoypad. Setupjoypad marks
 * each of five button graphics as pressed by scaling it to 1.2, or released at 1. Other scripts
 * read that scale as button state, as place_on_animation_control does with x > 1. Optional
 * overlays show frame rate, touch count and crosshair markers at the pointer.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class joypad_buttons_pressed : MonoBehaviour
{
    public GameObject show_touch_nummbers;
    public int xpos;
    public int ypos;
    public int touchpad;
    public bool UseMouseInstead = true;
    public bool troubleshooting = true;
    public bool fps = true;
    public GameObject fps_test;
    public GameObject troubleshootingX;
    public GameObject troubleshootingY;
    public int tpos;
    public int tpos2;
    public int tpos3;
    public GameObject refCanvas;
    
    //wiggle buttons on or off
    public GameObject upbuttonwiggle;
    public GameObject downbuttonwiggle;
    public GameObject leftbuttonwiggle;
    public GameObject rightbuttonwiggle;
    public GameObject firebuttonwiggle;
    //end

    void Start () 
    {
        // Input positions are read as pixels from the bottom-left, so the button centres below
        // assume this 480 by 320 screen.
        Screen.SetResolution(480, 320, true);
        var positionx = troubleshootingX.transform.localPosition;
        positionx.x = xpos - 240;
        troubleshootingX.transform.localPosition = positionx;
        var positiony = troubleshootingY.transform.localPosition;
        positiony.y = ypos - 240;
        troubleshootingY.transform.localPosition = positiony;
    }


    /// <summary>
    /// Each button uses the same hit test: |dx| &lt; 26 and |dx| + |dy| &lt; 28. That is a diamond
    /// of radius 28 around the centre, trimmed on the sides. For example, (140, 100) against right
    /// at (132, 95) gives dx 8 and dy 5, with a sum of 13, so right scales up. Any two of the five
    /// centres are at least 95 apart when |dx| and |dy| are added, more than twice 28, so at most
    /// one button is pressed at a time.
    /// </summary>
    public void Setupjoypad () 
    {
        //wiggle buttons
        var dx = 0;
        var dy = 0;
        Vector3 scale;
        dx = xpos -132;
        dy = ypos - 95;
        if (Mathf.Abs(dx)<26 && Mathf.Abs(dy)+Mathf.Abs(dx) <28)
        {
            scale = rightbuttonwiggle.transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            rightbuttonwiggle.transform.localScale = scale;
        }
        else
        {
            scale = rightbuttonwiggle.transform.localScale;
            scale.x = 1;
            scale.y = 1;
            rightbuttonwiggle.transform.localScale = scale;
        }
        //wiggle button
        dx = xpos -32;
        dy = ypos - 95;
        if (Mathf.Abs(dx)<26 && Mathf.Abs(dy)+Mathf.Abs(dx) <28)
        {
            scale = leftbuttonwiggle.transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            leftbuttonwiggle.transform.localScale = scale;
        }
        else
        {
            scale = leftbuttonwiggle.transform.localScale;
            scale.x = 1;
            scale.y = 1;
            leftbuttonwiggle.transform.localScale = scale;
        }
        //wiggle button
        dx = xpos -82;
        dy = ypos - 140;
        if (Mathf.Abs(dx)<26 && Mathf.Abs(dy)+Mathf.Abs(dx) <28)
        {
            scale = upbuttonwiggle.transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            upbuttonwiggle.transform.localScale = scale;
        }
        else
        {
            scale = upbuttonwiggle.transform.localScale;
            scale.x = 1;
            scale.y = 1;
            upbuttonwiggle.transform.localScale = scale;
        }
        //wiggle stuff
        dx = xpos -82;
        dy = ypos - 40;
        if (Mathf.Abs(dx)<26 && Mathf.Abs(dy)+Mathf.Abs(dx) <28)
        {
            scale = downbuttonwiggle.transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            downbuttonwiggle.transform.localScale = scale;
        }
        else
        {
            scale = downbuttonwiggle.transform.localScale;
            scale.x = 1;
            scale.y = 1;
            downbuttonwiggle.transform.localScale = scale;
        }
        //end wiggle buttons

        //wiggle button
        dx = xpos -395;
        dy = ypos - 95;
        if (Mathf.Abs(dx)<26 && Mathf.Abs(dy)+Mathf.Abs(dx) <28)
        {
            scale = firebuttonwiggle.transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            firebuttonwiggle.transform.localScale = scale;
        }
        else
        {
            scale = firebuttonwiggle.transform.localScale;
            scale.x = 1;
            scale.y = 1;
            firebuttonwiggle.transform.localScale = scale;
        }
        //end wiggle buttons
    }

    void Update ()
    {
        if (fps)
        {
            // Instantaneous frames per second from a single frame's delta.
            var test = 1/Time.deltaTime;
            fps_test.GetComponent<Text>().text = test.ToString();
        }
        if (UseMouseInstead)
        {
            // Mouse mode updates the buttons every frame, even when no mouse button is held.
            xpos = (int)Input.mousePosition.x;
            ypos = (int)Input.mousePosition.y;
            Setupjoypad();
        }
        if (!UseMouseInstead)
        {
            //for tracking the touch screen pad
            Touch[] myTouches = Input.touches;
            //i is my number touch array. For now we only going to try to track one touch.
            touchpad = 0;
            // Counts all touches but takes the position only from the first one.
            for(var i = 0; i < Input.touchCount; i++)
            {
                touchpad = touchpad + 1;
                if (i == 0)
                {
                    xpos = (int)myTouches[i].position.x;
                    ypos = (int)myTouches[i].position.y;
                }
            }
            if (touchpad == 0)
            {
                // With no touch, (0, 0) is used. It lies outside every button's area (left's dx is
                // -32), so all buttons are released.
                xpos = 0;
                ypos = 0;
                Setupjoypad();
            }
            else
                Setupjoypad();
            if (troubleshooting)
                show_touch_nummbers.GetComponent<Text>().text = touchpad.ToString();
        }
        if (troubleshooting)
        {
                // Subtracting 240 and 160 moves the origin to the centre of the 480 by 320 screen,
                // so the markers line up with the pointer on a centred canvas.
                tpos = xpos - 240;
                var positionx = troubleshootingX.transform.localPosition;
                positionx.x = tpos;
                troubleshootingX.transform.localPosition = positionx;
                tpos2 = ypos - 160;
                var positiony = troubleshootingY.transform.localPosition;
                positiony.y = tpos2;
                troubleshootingY.transform.localPosition = positiony;
        }
    }
}
