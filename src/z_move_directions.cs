/*
 * Moves the object using the arrow keys and two on-screen axis texts, then clamps its local
 * position. Each frame, xaxis and yaxis text values from -6 to 6 become whole steps. Each step
 * adds 16% of speed along the same axis as the matching keys. Keys and axis steps add together,
 * and the clamps on local y and z run last, so they limit the combined move.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class z_move_directions : MonoBehaviour
{
    public bool toggle;
    public GameObject xaxis;
    public GameObject yaxis;
    public GameObject warning_screen;
    public string temp_warning_screen = "";
    public string temp_warning = "";
    public float hieghest = 120f;
    public float lowest = 40f;
    public float leftest = 90f;
    public float rightest = 190f;
    public float speed = 1f;
    public float rotatewings;
    public float leftwing;
    public float rightwing;
    public bool bcheck;
    

    public void Start()
    {
        
    }
    public void Update()
    {

        // Any text other than the exact strings -6 through 6, such as +3, " 3" or 7, leaves the
        // step at 0.
        int temp1=0;
        int temp2=0;
        
        // These are separate if statements, but at most one distinct string can match, so their
        // order does not change the result.
        if(xaxis.GetComponent<Text>().text == "-6")
        {
            temp1 = -6;
        }
        if(xaxis.GetComponent<Text>().text == "-5")
        {
            temp1 = -5;
        }
        if(xaxis.GetComponent<Text>().text == "-4")
        {
            temp1 = -4;
        }
        if(xaxis.GetComponent<Text>().text == "-3")
        {
            temp1 = -3;
        }
        if(xaxis.GetComponent<Text>().text == "-2")
        {
            temp1 = -2;
        }
        if(xaxis.GetComponent<Text>().text == "-1")
        {
            temp1 = -1;
        }
        if(xaxis.GetComponent<Text>().text == "0")
        {
            temp1 = 0;
        }
        if(xaxis.GetComponent<Text>().text == "1")
        {
            temp1 = 1;
        }
        if(xaxis.GetComponent<Text>().text == "2")
        {
            temp1 = 2;
        }
        if(xaxis.GetComponent<Text>().text == "3")
        {
            temp1 = 3;
        }
        if(xaxis.GetComponent<Text>().text == "4")
        {
            temp1 = 4;
        }
        if(xaxis.GetComponent<Text>().text == "5")
        {
            temp1 = 5;
        }
        if(xaxis.GetComponent<Text>().text == "6")
        {
            temp1 = 6;
        }
        
        if(yaxis.GetComponent<Text>().text == "-6")
        {
            temp2 = -6;
        }
        if(yaxis.GetComponent<Text>().text == "-5")
        {
            temp2 = -5;
        }
        if(yaxis.GetComponent<Text>().text == "-4")
        {
            temp2 = -4;
        }
        if(yaxis.GetComponent<Text>().text == "-3")
        {
            temp2 = -3;
        }
        if(yaxis.GetComponent<Text>().text == "-2")
        {
            temp2 = -2;
        }
        if(yaxis.GetComponent<Text>().text == "-1")
        {
            temp2 = -1;
        }
        if(yaxis.GetComponent<Text>().text == "0")
        {
            temp2 = 0;
        }
        if(yaxis.GetComponent<Text>().text == "1")
        {
            temp2 = 1;
        }
        if(yaxis.GetComponent<Text>().text == "2")
        {
            temp2 = 2;
        }
        if(yaxis.GetComponent<Text>().text == "3")
        {
            temp2 = 3;
        }
        if(yaxis.GetComponent<Text>().text == "4")
        {
            temp2 = 4;
        }
        if(yaxis.GetComponent<Text>().text == "5")
        {
            temp2 = 5;
        }
        if(yaxis.GetComponent<Text>().text == "6")
        {
            temp2 = 6;
        }
        
        
        
        // Translate uses the object's own axes. The left key moves along +z and the right key
        // along -z, each at speed units per second.
        if (Input.GetKey("left"))
        {
            transform.Translate(new Vector3(0, 0, 1) * Time.deltaTime * speed);
        }
        // A positive x step moves along -z, like the right key. Step 6 gives 6 × 0.16 = 0.96 of
        // speed.
        if(temp1 > 0)
        {
            transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed *temp1*.16f);
        }

        if (Input.GetKey("right"))
        {
            transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed);
        }
        // With a negative step, the -z vector times the step points to +z, like the left key. Step
        // -3 gives 0.48 of speed.
        if(temp1 < 0)
        {
            transform.Translate(new Vector3(0, 0, -1) * Time.deltaTime * speed *temp1*.16f);
        }


        if (Input.GetKey("up"))
        {
            transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed);
        }
        // A positive y step moves up like the up key; step 2 gives 0.32 of speed.
        if(temp2 > 0)
        {
            transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed *temp2*.16f);
        }
        
        if (Input.GetKey("down"))
        {
            transform.Translate(new Vector3(0, -1, 0) * Time.deltaTime * speed);
        }
        // The +y vector times a negative step points down, so this matches the down key even
        // though the vector is +y.
        if(temp2 < 0)
        {
            transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * speed *temp2*.16f);
        }
        
        // Translate moves along the object's own axes, but these clamps test localPosition in the
        // parent's space.
        if(transform.localPosition.y < lowest)
        {
            float tt = lowest;
            Vector3 vv = transform.localPosition;
            vv.y = tt;
            transform.localPosition = vv;
        }
        
        // The upper clamp runs after the lower one, so if lowest were above hieghest, y would end
        // at hieghest.
        if(transform.localPosition.y > hieghest)
        {
            float tt = hieghest;
            Vector3 vv = transform.localPosition;
            vv.y = tt;
            transform.localPosition = vv;
        }
        
        // z stays between leftest and rightest, 90 to 190 by default, so a z of 200 becomes 190
        // and a z of 50 becomes 90.
        if(transform.localPosition.z > rightest)
        {
            float tt = rightest;
            Vector3 vv = transform.localPosition;
            vv.z = tt;
            transform.localPosition = vv;
        }
        if(transform.localPosition.z < leftest)
        {
            float tt = leftest;
            Vector3 vv = transform.localPosition;
            vv.z = tt;
            transform.localPosition = vv;
        }
        
    }
}
