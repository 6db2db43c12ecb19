/*
 * Glides the camera object from where it stood at Start to endPoint over duration seconds. At the
 * same time it eases the field of view toward zoom (20) or normal (60), and the Z key toggles
 * which of the two is the target.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

[System.SerializableAttribute()]
public class cameramotion : UnityEngine.MonoBehaviour {
    
    public System.Int32 zoom;
    
    public System.Int32 normal;
    
    public System.Single smooth;
    
    private System.Boolean isZoomed;
    
    public System.Single time_in;
    
    public UnityEngine.Vector3 endPoint;
    
    public System.Single duration;
    
    private UnityEngine.Vector3 startPoint;
    
    private System.Single startTime;
    
    public cameramotion() {
        this.zoom = 20;
        this.normal = 60;
        this.smooth = 5;
        this.duration = 1f;
    }
    
    /// <summary>
    /// Captures the start position and time once; the glide in Update is measured from these two
    /// values.
    /// </summary>
    public virtual void Start() {
        this.startPoint = this.transform.position;
        this.startTime = UnityEngine.Time.time;
    }
    
    public virtual void Update() {
        // The Lerp factor is the fraction of duration elapsed since Start. With duration 1, 0.5 s
        // after Start gives t = 0.5, halfway. Vector3.Lerp clamps t above 1, so the camera rests
        // at endPoint afterwards.
        this.transform.position = UnityEngine.Vector3.Lerp(this.startPoint, this.endPoint, ((UnityEngine.Time.time - this.startTime) / this.duration));
        if (UnityEngine.Input.GetKeyDown("z")) {
            this.isZoomed = !this.isZoomed;
        }
        if (this.isZoomed == true) {
            // Moves the FOV a fraction deltaTime*smooth of the remaining gap each frame. At 60 fps
            // that is 5/60 ≈ 0.083, so going from 60 toward 20 the first frame lands near 56.7.
            this.camera.fieldOfView = UnityEngine.Mathf.Lerp(this.camera.fieldOfView, this.zoom, (UnityEngine.Time.deltaTime * this.smooth));
        }
        else {
            this.camera.fieldOfView = UnityEngine.Mathf.Lerp(this.camera.fieldOfView, this.normal, (UnityEngine.Time.deltaTime * this.smooth));
        }
        // This runs after the branch on every frame and pulls the FOV toward the same target again,
        // adding time_in first.
        this.camera.fieldOfView = UnityEngine.Mathf.Lerp((this.camera.fieldOfView + this.time_in), ((this.isZoomed == true) ? this.zoom : this.normal), (UnityEngine.Time.deltaTime * this.smooth));
    }
    
    public virtual void Main() {
    }
}
