/*
 * Walks this object back and forth by translating it along its own x axis, flipping the direction
 * flag whenever its local z position goes past 120 or below -120 and setting a child object's y
 * angle to 180 or 0 to match.
 */
using UnityEngine;
using System;
[System.Serializable]
public class WALKING_SCRIPT : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject childmotion;
    public float timetemp = 0;
    public int timesink = 0;
    public bool TEMPDIR;
    public WALKING_SCRIPT()
    {
    }
    public virtual void Start()
    {
        this.timetemp = (UnityEngine.Time.deltaTime * 4);
    }
    public virtual void Update()
    {
        this.timesink++;
        // The step, four times the frame time, is resampled every fifth frame; at 60 frames per
        // second that is about 0.067 units per frame.
        if (this.timesink > 4)
        {
            this.timesink = 0;
            this.timetemp = (UnityEngine.Time.deltaTime * 4);
        }
        if (this.TEMPDIR)
        {
            this.transform.Translate((new UnityEngine.Vector3(1, 0, 0)) * (-this.timetemp));
        }
        if (!this.TEMPDIR)
        {
            this.transform.Translate((new UnityEngine.Vector3(1, 0, 0)) * this.timetemp);
        }
        // Above z 120, TEMPDIR clears, so the following frames move along +x.
        if (this.transform.localPosition.z <= 120)
        {}
        else
        {
            this.TEMPDIR = false;
            var rot1 = this.childmotion.transform.localRotation.eulerAngles;
            rot1.y = 180;
            this.childmotion.transform.localRotation = UnityEngine.Quaternion.Euler(rot1);
        }
        if (this.transform.localPosition.z >= -120)
        {}
        else
        {
            this.TEMPDIR = true;
            var rot0 = this.childmotion.transform.localRotation.eulerAngles;
            rot0.y = 0;
            this.childmotion.transform.localRotation = UnityEngine.Quaternion.Euler(rot0);
        }
    }
    public virtual void Main()
    {
    }
}
