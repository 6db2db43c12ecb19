/*
 * Shows or hides up to 24 assigned objects by their z distance from camview. It checks one slot
 * per frame in turn, so each slot is revisited every 24 frames. An object is active only when
 * camview's z minus its z is above 0 and below distanceshow.
 */
using UnityEngine;

public class iffarawaydontshow : MonoBehaviour {
  public float distanceshow = 600.9f;
  public Transform camview;
  public GameObject p1;
  public GameObject p2;
  public GameObject p3;
  public GameObject p4;
  public GameObject p5;
  public GameObject p6;
  public GameObject p7;
  public GameObject p8;
  public GameObject p9;
  public GameObject p10;
  public GameObject p11;
  public GameObject p12;
  public GameObject p13;
  public GameObject p14;
  public GameObject p15;
  public GameObject p16;
  public GameObject p17;
  public GameObject p18;
  public GameObject p19;
  public GameObject p20;
  public GameObject p21;
  public GameObject p22;
  public GameObject p23;
  public GameObject p24;
  public GameObject temp;
  public int count = 0;
  public float rangeit;

	void Start () {
	}
	
	void Update () {
	  count++;
	  // count runs from 1 to 24: it starts at 0, is incremented before use, and wraps from 25 back
	  // to 1.
	  if (count > 24) 
	   count = 1;
       if (count == 1) temp = p1;
       if (count == 2) temp = p2;
       if (count == 3) temp = p3;
       if (count == 4) temp = p4;
       if (count == 5) temp = p5;
       if (count == 6) temp = p6;
       if (count == 7) temp = p7;
       if (count == 8) temp = p8;
       if (count == 9) temp = p9;
       if (count == 10) temp = p10;
       if (count == 11) temp = p11;
       if (count == 12) temp = p12;
       if (count == 13) temp = p13;
       if (count == 14) temp = p14;
       if (count == 15) temp = p15;
       if (count == 16) temp = p16;
       if (count == 17) temp = p17;
       if (count == 18) temp = p18;
       if (count == 19) temp = p19;
       if (count == 20) temp = p20;
       if (count == 21) temp = p21;
       if (count == 22) temp = p22;
       if (count == 23) temp = p23;
       if (count == 24) temp = p24;
	   // An unassigned slot sets temp to null, so that frame checks nothing.
	   if (temp)
	   {
        // With the default 600.9 and camview at z 1000, an object at z 500 (difference 500) is
        // shown. One at z 300 (difference 700) or at z 1200 (difference -200) is hidden.
        if ((camview.position.z) - (temp.transform.position.z) < distanceshow & 
		   (camview.position.z) - (temp.transform.position.z) > 0) 
		  temp.active = true;
		else 
		  temp.active = false;
        rangeit = camview.position.z + temp.transform.position.z;
	   }
	}
}
