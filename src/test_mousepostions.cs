/*
 * Tracks the mouse with two green marker cubes and enlarges any of five button images while the
 * pointer is over it. Each frame reads the mouse position in whole pixels. Only when that position
 * has changed does it move the x and y markers and test the pointer against five fixed button
 * centres. A hit scales that image's x and y to 1.2, and a miss sets them back to 1. The fields
 * xxpos and yypos are scratch offsets that every test reuses.
 */
using UnityEngine;

[System.Serializable]
public class test_mousepostions : MonoBehaviour
{
    public float timetest;

    public Animator Anim;
    public float jumpspeed = 10f;
    public GameObject textObjectx;
    public GameObject textObjecty;
    public GameObject cubemousex;
    public GameObject cubemousey;
    public GameObject upbuttonwiggle;
    public GameObject downbuttonwiggle;
    public GameObject leftbuttonwiggle;
    public GameObject rightbuttonwiggle;
    public GameObject firebuttonwiggle;
    public int xpos;
    public int ypos;
    public int ttpos;
    public int xxpos;
    public int yypos;
    public void Start()
    {
        cubemousex.renderer.material.color = Color.green;
        cubemousey.renderer.material.color = Color.green;
    }
    public void Update()
    {
        // Casting to int drops the fractional part of the mouse coordinates.
        xpos = (int)Input.mousePosition.x;
        // A move of one pixel right and one pixel down keeps the same sum, so it does not trigger
        // a redraw.
        ypos = (int)Input.mousePosition.y;
        // Runs only when xpos + ypos differs from ttpos, the sum stored after the last redraw.
        if (ttpos != xpos + ypos) {
            // The x marker's local x is the mouse x minus 240, so a mouse x of 300 places it at
            // 60.
            int temp5 = xpos-240;
            Vector3 vv = cubemousex.transform.localPosition;
            vv.x = temp5;
            cubemousex.transform.localPosition = vv;
            
            
            // The y marker's local y is the mouse y minus 160, so a mouse y of 100 places it at
            // -60.
            int temp4 = ypos-160;
            Vector3 vvv = cubemousey.transform.localPosition;
            vvv.y = temp4;
            cubemousey.transform.localPosition = vvv;
            
            // These are the offsets from the up button centre at (82, 140).
            xxpos = xpos-82;
            yypos = ypos-140;
            
            // A hit needs |dx| + |dy| < 28, a diamond shape, and |dx| no more than 25. For
            // example, mouse (90, 150) gives dx 8, dy 10 and a sum of 18, which is a hit.
            if(Mathf.Abs(xxpos)<26 && (Mathf.Abs(yypos)+Mathf.Abs(xxpos)) < 28)
            {
                float sizecube=1.2f;
                // The x and y scales are set in two separate read-modify-write steps, and the z
                // scale is left unchanged.
                Vector3 s = upbuttonwiggle.transform.localScale;
                s.x=sizecube;
                upbuttonwiggle.transform.localScale=s;
                
                float sizecube2=1.2f;
                Vector3 s2 = upbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                upbuttonwiggle.transform.localScale=s2;
            } else {
                // A miss sets both scales back to 1 on every redraw, whether or not the button was
                // enlarged.
                int sizecube=1;
                Vector3 s = upbuttonwiggle.transform.localScale;
                s.x=sizecube;
                upbuttonwiggle.transform.localScale=s;
                
                int sizecube2=1;
                Vector3 s2 = upbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                upbuttonwiggle.transform.localScale=s2;
            }
            
            // The down button centre is at (82, 40), 100 pixels below the up button, and the same
            // hit test follows.
            xxpos = xpos-82;
            yypos = ypos-40;
            
            if(Mathf.Abs(xxpos)<26 && (Mathf.Abs(yypos)+Mathf.Abs(xxpos)) < 28)
            {
                float sizecube=1.2f;
                Vector3 s = downbuttonwiggle.transform.localScale;
                s.x=sizecube;
                downbuttonwiggle.transform.localScale=s;
                
                float sizecube2=1.2f;
                Vector3 s2 = downbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                downbuttonwiggle.transform.localScale=s2;
            } else {
                int sizecube=1;
                Vector3 s = downbuttonwiggle.transform.localScale;
                s.x=sizecube;
                downbuttonwiggle.transform.localScale=s;
                
                int sizecube2=1;
                Vector3 s2 = downbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                downbuttonwiggle.transform.localScale=s2;
            }
            
            //right
            xxpos = xpos-132;
            // The right button centre is at (132, 95). When dy is 0, a hit needs |dx| under 26, so
            // mouse x 150 gives dx 18, which is a hit.
            yypos = ypos-95;
            
            if(Mathf.Abs(xxpos)<26 && (Mathf.Abs(yypos)+Mathf.Abs(xxpos)) < 28)
            {
                float sizecube=1.2f;
                Vector3 s = rightbuttonwiggle.transform.localScale;
                s.x=sizecube;
                rightbuttonwiggle.transform.localScale=s;
                
                float sizecube2=1.2f;
                Vector3 s2 = rightbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                rightbuttonwiggle.transform.localScale=s2;
            } else {
                int sizecube=1;
                Vector3 s = rightbuttonwiggle.transform.localScale;
                s.x=sizecube;
                rightbuttonwiggle.transform.localScale=s;
                
                int sizecube2=1;
                Vector3 s2 = rightbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                rightbuttonwiggle.transform.localScale=s2;
            }
            
            //left
            xxpos = xpos-32;
            // The left button centre is at (32, 95), mirrored 50 pixels to the other side of x 82.
            yypos = ypos-95;
            
            if(Mathf.Abs(xxpos)<26 && (Mathf.Abs(yypos)+Mathf.Abs(xxpos)) < 28)
            {
                float sizecube=1.2f;
                Vector3 s = leftbuttonwiggle.transform.localScale;
                s.x=sizecube;
                leftbuttonwiggle.transform.localScale=s;
                
                float sizecube2=1.2f;
                Vector3 s2 = leftbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                leftbuttonwiggle.transform.localScale=s2;
            } else {
                int sizecube=1;
                Vector3 s = leftbuttonwiggle.transform.localScale;
                s.x=sizecube;
                leftbuttonwiggle.transform.localScale=s;
                
                int sizecube2=1;
                Vector3 s2 = leftbuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                leftbuttonwiggle.transform.localScale=s2;
            }
            
            //fire
            xxpos = xpos-395;
            // The fire button centre is at (395, 95), far to the right of the others. After this
            // test, xxpos and yypos keep the fire button's offsets.
            yypos = ypos-95;
            
            if(Mathf.Abs(xxpos)<26 && (Mathf.Abs(yypos)+Mathf.Abs(xxpos)) < 28)
            {
                float sizecube=1.2f;
                Vector3 s = firebuttonwiggle.transform.localScale;
                s.x=sizecube;
                firebuttonwiggle.transform.localScale=s;
                
                float sizecube2=1.2f;
                Vector3 s2 = firebuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                firebuttonwiggle.transform.localScale=s2;
            } else {
                int sizecube=1;
                Vector3 s = firebuttonwiggle.transform.localScale;
                s.x=sizecube;
                firebuttonwiggle.transform.localScale=s;
                
                int sizecube2=1;
                Vector3 s2 = firebuttonwiggle.transform.localScale;
                s2.y=sizecube2;
                firebuttonwiggle.transform.localScale=s2;
            }
            // Storing the sum here is what lets later frames skip all of this work while the
            // pointer stays still.
            ttpos = xpos + ypos;
        }
    }
}
