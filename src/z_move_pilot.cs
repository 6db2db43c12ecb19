/*
 * Tilts and animates a GameObject from the arrow keys or from two UI Text objects whose text is a
 * whole number from -6 to 6. Start records the starting local rotation and plays "idle". Each
 * Update then reads both texts, picks an animation for each active direction, and moves the
 * rotation's z component by 0.006 within 0.15 of the start. When nothing is active, z eases back
 * toward its starting value.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class z_move_pilot : MonoBehaviour {
  public GameObject xaxis;
  public GameObject yaxis;
  public bool toggle;
  /// <summary>
  /// Local rotation captured in Start. Update bounds the tilt and returns it relative to this
  /// value's z.
  /// </summary>
  public Quaternion temprotate;
  /// <summary>
  /// Must be assigned before Start runs, because Start plays "idle" on it.
  /// </summary>
  public Animator Anim;
  public bool motion;

  public z_move_pilot() {
  }

  public virtual void Start() {
    temprotate = gameObject.transform.localRotation;
    Anim.Play("idle");
  }

  public virtual void Update() {
    // xx and yy stay 0 unless the text is exactly "-6" through "6", so "7", "+1" or "" give no
    // axis input.
    int xx = 0;
    int yy = 0;
    // xaxis and yaxis must each carry a Text component, otherwise the cast yields null and reading
    // text throws.
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-6") {
      xx = -6;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-5") {
      xx = -5;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-4") {
      xx = -4;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-3") {
      xx = -3;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-2") {
      xx = -2;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "-1") {
      xx = -1;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "0") {
      xx = 0;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "1") {
      xx = 1;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "2") {
      xx = 2;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "3") {
      xx = 3;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "4") {
      xx = 4;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "5") {
      xx = 5;
    }
    if ((xaxis.GetComponent(typeof(Text)) as Text).text == "6") {
      xx = 6;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-6") {
      yy = -6;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-5") {
      yy = -5;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-4") {
      yy = -4;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-3") {
      yy = -3;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-2") {
      yy = -2;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "-1") {
      yy = -1;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "0") {
      yy = 0;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "1") {
      yy = 1;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "2") {
      yy = 2;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "3") {
      yy = 3;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "4") {
      yy = 4;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "5") {
      yy = 5;
    }
    if ((yaxis.GetComponent(typeof(Text)) as Text).text == "6") {
      yy = 6;
    }

    // Set by any active direction this frame. The return-to-start step below runs only while it
    // stays false.
    bool moving = false;
    if(Input.GetKey(KeyCode.LeftArrow) || xx < 0)
    {
      moving = true;
      Anim.Play("plane_left");

      // Only the z component is edited, and it stops once it reaches start z + 0.15. From a start
      // z of 0 that takes 25 frames at 0.006 each.
      if (gameObject.transform.localRotation.z < temprotate.z + 0.15f)
      {
                gameObject.transform.localRotation = new Quaternion(gameObject.transform.localRotation.x, gameObject.transform.localRotation.y, gameObject.transform.localRotation.z + 0.006f, gameObject.transform.localRotation.w);
      }
    }

    // If left and right are both active in one frame, both blocks run, so a z value inside both
    // bounds nets no change.
    if(Input.GetKey(KeyCode.RightArrow) || xx > 0)
    {
      moving = true;
      Anim.Play("plane_right");
      if (gameObject.transform.localRotation.z > temprotate.z - 0.15f)
      {
                gameObject.transform.localRotation = new Quaternion(gameObject.transform.localRotation.x, gameObject.transform.localRotation.y, gameObject.transform.localRotation.z - 0.006f, gameObject.transform.localRotation.w);
      }
    }

    // Up and down only choose an animation and leave the rotation alone.
    if(Input.GetKey(KeyCode.UpArrow) || yy > 0)
    {
      moving = true;
      Anim.Play("plane_normal");
    }

    if(Input.GetKey(KeyCode.DownArrow) || yy < 0)
    {
      moving = true;
      Anim.Play("plane_down");
    }
    
    if(Input.GetKey(KeyCode.Space))
    {
    }
    
    if (!moving){
      Anim.Play("plane_normal");
      if (gameObject.transform.localRotation.z != temprotate.z) {
                // Closes one twentieth of the remaining gap each frame. With a gap of 0.1, z moves
                // 0.005 and 0.095 remains, so the steps shrink.
                gameObject.transform.localRotation = new Quaternion(gameObject.transform.localRotation.x, gameObject.transform.localRotation.y, gameObject.transform.localRotation.z + (temprotate.z - gameObject.transform.localRotation.z) / 20, gameObject.transform.localRotation.w);
      }
    }

  }
}

/// <summary>
/// Names for three axes. Nothing in z_move_pilot refers to this enum or to ControlState.
/// </summary>
[Serializable]
public enum ConstraintAxis {
  X,
  Y,
  Z,
}

[Serializable]
	public enum ControlState {
		WaitingForFirstTouch,
		WaitingForSecondTouch,
		MovingCharacter,
		WaitingForMovement,
		ZoomingCamera,
		RotatingCamera,
		WaitingForNoFingers,
	}
