/*
 * Sways a fixed set of 38 plant objects in one rhythm: a timer ramps up and down between about -2
 * and 2, scaled by a smoothed frame time, and that value is written each frame into the y
 * component of each visible plant's local rotation quaternion. Plants 13 to 18 get five times the
 * swing of the rest. Update relies on Start having seeded the smoothed frame time, and every plant
 * field must be assigned, since each is read without a check.
 */
using UnityEngine;
using System;
[System.Serializable]
public class plant_movement : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Phase of the sway; it starts at zero and moves by timetemp2 each frame, rising or falling
    /// according to dir.
    /// </summary>
    public float timers;
    public float timers2;
    /// <summary>
    /// False while timers rises, true while it falls; it flips only once timers passes 2 or drops
    /// below -2.
    /// </summary>
    public bool dir = false;
    /// <summary>
    /// Smoothed frame time used both as the timer step and as a scale on the swing, so a lower
    /// frame rate gives a larger step and a wider swing.
    /// </summary>
    public float timetemp2 = 0;
    /// <summary>
    /// Frame counter that limits how often timetemp2 is updated.
    /// </summary>
    public int reduceloop;
    /// <summary>
    /// Plant objects driven by this script; plants 13 to 18 use the larger swing q and all others
    /// use p.
    /// </summary>
    public UnityEngine.GameObject plant1;
    public UnityEngine.GameObject plant2;
    public UnityEngine.GameObject plant3;
    public UnityEngine.GameObject plant4;
    public UnityEngine.GameObject plant5;
    public UnityEngine.GameObject plant6;
    public UnityEngine.GameObject plant7;
    public UnityEngine.GameObject plant8;
    public UnityEngine.GameObject plant9;
    public UnityEngine.GameObject plant10;
    public UnityEngine.GameObject plant11;
    public UnityEngine.GameObject plant12;
    public UnityEngine.GameObject plant13;
    public UnityEngine.GameObject plant14;
    public UnityEngine.GameObject plant15;
    public UnityEngine.GameObject plant16;
    public UnityEngine.GameObject plant17;
    public UnityEngine.GameObject plant18;
    public UnityEngine.GameObject plant19;
    public UnityEngine.GameObject plant20;
    public UnityEngine.GameObject plant21;
    public UnityEngine.GameObject plant22;
    public UnityEngine.GameObject plant23;
    public UnityEngine.GameObject plant24;
    public UnityEngine.GameObject plant25;
    public UnityEngine.GameObject plant26;
    public UnityEngine.GameObject plant27;
    public UnityEngine.GameObject plant28;
    public UnityEngine.GameObject plant29;
    public UnityEngine.GameObject plant30;
    public UnityEngine.GameObject plant31;
    public UnityEngine.GameObject plant32;
    public UnityEngine.GameObject plant33;
    public UnityEngine.GameObject plant34;
    public UnityEngine.GameObject plant35;
    public UnityEngine.GameObject plant36;
    public UnityEngine.GameObject plant37;
    public UnityEngine.GameObject plant38;
    public plant_movement()
    {
    }
    public virtual void Start()
    {
        // Seeds the smoothed step with the first frame time, so the sway moves before any
        // smoothing pass has run.
        this.timetemp2 = UnityEngine.Time.deltaTime;
    }
    public virtual void Update()
    {
        this.reduceloop++;
        // The counter reaches 17 before resetting to 0, so the smoothing below runs once every 17
        // frames.
        if (this.reduceloop > 16)
        {
            this.reduceloop = 0;
            // Moving average weighting the old value 95% and the current frame time 5%; an old
            // value of 0.02 and a current 0.0167 give 0.019 + 0.000835 = 0.019835, so a sudden
            // frame spike changes the step only slowly.
            this.timetemp2 = (this.timetemp2 * 0.95f + (UnityEngine.Time.deltaTime * 0.05f));
        }
        // Exactly one of these two branches runs, since they test opposite values of dir.
        if (!this.dir)
        {
            this.timers = (this.timers + this.timetemp2);
        }
        if (this.dir)
        {
            this.timers = (this.timers - this.timetemp2);
        }
        // The bound is tested after the step, so timers can overshoot 2 by one step before dir
        // turns; at 60 frames per second a step is about 0.0167, so a sweep from -2 to 2 takes
        // about 240 frames, roughly four seconds.
        if (this.timers <= 2)
        {}
        else
        {
            this.dir = true;
        }
        // Mirror of the check above for the lower end, sending the timer upward again once it
        // falls below -2.
        if (this.timers >= -2)
        {}
        else
        {
            this.dir = false;
        }
        // Swing for ordinary plants: at 60 frames per second and timers at 2, p is 0.0167 * 2 *
        // 0.25, about 0.0083; it changes sign with timers, so plants lean one way and then the
        // other.
        var p = (this.timetemp2 * this.timers * 0.25f);
        // Five times p for plants 13 to 18, about 0.042 at the same peak.
        var q = (p + p + p + p + p);
        // Only plants whose renderer is enabled are rotated; a hidden plant keeps its last
        // rotation and takes the current swing again on the first frame its renderer is enabled.
        if (this.plant1.renderer.enabled)
        {
            // The rotation is read, only its y component replaced, and written back, so x, z and w
            // keep their values; p is a raw quaternion component, not an angle in degrees.
            var rot = this.plant1.transform.localRotation;
            rot.y = p;
            this.plant1.transform.localRotation = rot;
        }
        if (this.plant2.renderer.enabled)
        {
            var rot = this.plant2.transform.localRotation;
            rot.y = p;
            this.plant2.transform.localRotation = rot;
        }
        if (this.plant3.renderer.enabled)
        {
            var rot = this.plant3.transform.localRotation;
            rot.y = p;
            this.plant3.transform.localRotation = rot;
        }
        if (this.plant4.renderer.enabled)
        {
            var rot = this.plant4.transform.localRotation;
            rot.y = p;
            this.plant4.transform.localRotation = rot;
        }
        if (this.plant5.renderer.enabled)
        {
            var rot = this.plant5.transform.localRotation;
            rot.y = p;
            this.plant5.transform.localRotation = rot;
        }
        if (this.plant6.renderer.enabled)
        {
            var rot = this.plant6.transform.localRotation;
            rot.y = p;
            this.plant6.transform.localRotation = rot;
        }
        if (this.plant7.renderer.enabled)
        {
            var rot = this.plant7.transform.localRotation;
            rot.y = p;
            this.plant7.transform.localRotation = rot;
        }
        if (this.plant8.renderer.enabled)
        {
            var rot = this.plant8.transform.localRotation;
            rot.y = p;
            this.plant8.transform.localRotation = rot;
        }
        if (this.plant9.renderer.enabled)
        {
            var rot = this.plant9.transform.localRotation;
            rot.y = p;
            this.plant9.transform.localRotation = rot;
        }
        if (this.plant10.renderer.enabled)
        {
            var rot = this.plant10.transform.localRotation;
            rot.y = p;
            this.plant10.transform.localRotation = rot;
        }
        if (this.plant11.renderer.enabled)
        {
            var rot = this.plant11.transform.localRotation;
            rot.y = p;
            this.plant11.transform.localRotation = rot;
        }
        if (this.plant12.renderer.enabled)
        {
            var rot = this.plant12.transform.localRotation;
            rot.y = p;
            this.plant12.transform.localRotation = rot;
        }
        // Plants 13 through 18 take q instead of p, giving them the larger sway.
        if (this.plant13.renderer.enabled)
        {
            var rot = this.plant13.transform.localRotation;
            rot.y = q;
            this.plant13.transform.localRotation = rot;
        }
        if (this.plant14.renderer.enabled)
        {
            var rot = this.plant14.transform.localRotation;
            rot.y = q;
            this.plant14.transform.localRotation = rot;
        }
        if (this.plant15.renderer.enabled)
        {
            var rot = this.plant15.transform.localRotation;
            rot.y = q;
            this.plant15.transform.localRotation = rot;
        }
        if (this.plant16.renderer.enabled)
        {
            var rot = this.plant16.transform.localRotation;
            rot.y = q;
            this.plant16.transform.localRotation = rot;
        }
        if (this.plant17.renderer.enabled)
        {
            var rot = this.plant17.transform.localRotation;
            rot.y = q;
            this.plant17.transform.localRotation = rot;
        }
        if (this.plant18.renderer.enabled)
        {
            var rot = this.plant18.transform.localRotation;
            rot.y = q;
            this.plant18.transform.localRotation = rot;
        }
        // From plant 19 through plant 38 the smaller swing p applies again.
        if (this.plant19.renderer.enabled)
        {
            var rot = this.plant19.transform.localRotation;
            rot.y = p;
            this.plant19.transform.localRotation = rot;
        }
        if (this.plant20.renderer.enabled)
        {
            var rot = this.plant20.transform.localRotation;
            rot.y = p;
            this.plant20.transform.localRotation = rot;
        }
        if (this.plant21.renderer.enabled)
        {
            var rot = this.plant21.transform.localRotation;
            rot.y = p;
            this.plant21.transform.localRotation = rot;
        }
        if (this.plant22.renderer.enabled)
        {
            var rot = this.plant22.transform.localRotation;
            rot.y = p;
            this.plant22.transform.localRotation = rot;
        }
        if (this.plant23.renderer.enabled)
        {
            var rot = this.plant23.transform.localRotation;
            rot.y = p;
            this.plant23.transform.localRotation = rot;
        }
        if (this.plant24.renderer.enabled)
        {
            var rot = this.plant24.transform.localRotation;
            rot.y = p;
            this.plant24.transform.localRotation = rot;
        }
        if (this.plant25.renderer.enabled)
        {
            var rot = this.plant25.transform.localRotation;
            rot.y = p;
            this.plant25.transform.localRotation = rot;
        }
        if (this.plant26.renderer.enabled)
        {
            var rot = this.plant26.transform.localRotation;
            rot.y = p;
            this.plant26.transform.localRotation = rot;
        }
        if (this.plant27.renderer.enabled)
        {
            var rot = this.plant27.transform.localRotation;
            rot.y = p;
            this.plant27.transform.localRotation = rot;
        }
        if (this.plant28.renderer.enabled)
        {
            var rot = this.plant28.transform.localRotation;
            rot.y = p;
            this.plant28.transform.localRotation = rot;
        }
        if (this.plant29.renderer.enabled)
        {
            var rot = this.plant29.transform.localRotation;
            rot.y = p;
            this.plant29.transform.localRotation = rot;
        }
        if (this.plant30.renderer.enabled)
        {
            var rot = this.plant30.transform.localRotation;
            rot.y = p;
            this.plant30.transform.localRotation = rot;
        }
        if (this.plant31.renderer.enabled)
        {
            var rot = this.plant31.transform.localRotation;
            rot.y = p;
            this.plant31.transform.localRotation = rot;
        }
        if (this.plant32.renderer.enabled)
        {
            var rot = this.plant32.transform.localRotation;
            rot.y = p;
            this.plant32.transform.localRotation = rot;
        }
        if (this.plant33.renderer.enabled)
        {
            var rot = this.plant33.transform.localRotation;
            rot.y = p;
            this.plant33.transform.localRotation = rot;
        }
        if (this.plant34.renderer.enabled)
        {
            var rot = this.plant34.transform.localRotation;
            rot.y = p;
            this.plant34.transform.localRotation = rot;
        }
        if (this.plant35.renderer.enabled)
        {
            var rot = this.plant35.transform.localRotation;
            rot.y = p;
            this.plant35.transform.localRotation = rot;
        }
        if (this.plant36.renderer.enabled)
        {
            var rot = this.plant36.transform.localRotation;
            rot.y = p;
            this.plant36.transform.localRotation = rot;
        }
        if (this.plant37.renderer.enabled)
        {
            var rot = this.plant37.transform.localRotation;
            rot.y = p;
            this.plant37.transform.localRotation = rot;
        }
        // Last plant of the set; adding a plant takes both a new field and its own block like this
        // one, with p or q chosen for it.
        if (this.plant38.renderer.enabled)
        {
            var rot = this.plant38.transform.localRotation;
            rot.y = p;
            this.plant38.transform.localRotation = rot;
        }
    }
    public virtual void Main()
    {
    }
}
