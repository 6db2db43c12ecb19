/*
 * Every 26th frame, shows the fire button and joypad renderers when the screen orientation name
 * starts with L or tsg_force_rotate is set, and hides them otherwise. After the first 200 frames
 * it also sets the camera's local y: back to its starting height when the controls are shown, or
 * to 1.68 when they are hidden.
 */
using UnityEngine;

[System.Serializable]
public class control_rotate : MonoBehaviour
{
    public GameObject camerazz;
    public bool tsg_force_rotate;
    public GameObject firebtn;
    public GameObject joypad;
    public GameObject joypad_circle;
    public int count;
    public int count2;
    public string temp_r = "";
    public float posbegin;

    public void Start()
    {
        count2 = 0;
        posbegin = camerazz.transform.localPosition.y;
    }
    public void Update()
    {
        // count2 stops at 201, so the count2>200 checks stay true from frame 201 on and the
        // counter never grows past that.
        if(count2<201)
        count2++;
        
        count=count+1;
        // count climbs to 26 and then resets, so the orientation check runs once every 26 frames.
        if(count > 25)
        {

            count=0;
            
            // Landscape orientation names such as LandscapeLeft begin with L, and Portrait names
            // do not.
            if(Screen.orientation.ToString().Substring(0,1) == "L" || tsg_force_rotate)
            {
                firebtn.renderer.enabled = true;
                joypad_circle.renderer.enabled = true;
                joypad.renderer.enabled = true;
                if(count2>200)
                {
                    Vector3 pos = camerazz.transform.localPosition;
                    pos.y = posbegin;
                    camerazz.transform.localPosition = pos;
                }
            } else {
                firebtn.renderer.enabled = false;
                joypad_circle.renderer.enabled = false;
                joypad.renderer.enabled = false;
                if(count2>200)
                {
                    Vector3 pos = camerazz.transform.localPosition;
                    pos.y = 1.68f;
                    camerazz.transform.localPosition = pos;
                }
            } 
        }
    }
}
