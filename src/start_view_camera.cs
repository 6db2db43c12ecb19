/*
 * Plays an opening move for the launcher and camera over the first 350 frames. Start sets the
 * launcher's start height and raw quaternion z, and the camera's start x. Update eases the
 * launcher toward its final height and rotation, and snaps both after frame 300. It then eases the
 * camera x toward CameraFinx and snaps it in the last two frames.
 */
using UnityEngine;

[System.Serializable]
public class start_view_camera : MonoBehaviour
{
    public GameObject This_camera;
    public GameObject missle_lanucher;
    public int count;
    public string pl = "*************";
    public float ThisZrotateStart = -0.55f;
    public int ThisZrotateFin;
    public string pl2 = "*************";
    public float ThisYposStart = 600f;
    public float ThisYposFin = 1.08f;
    public string pl3 = "*************";
    public float CameraStartx = -0.6f;
    public float CameraFinx = -0.8891f;

    public void Start()
    {
        Quaternion rot = missle_lanucher.transform.rotation;
        // This writes the quaternion's z component directly; it is not an angle in degrees.
        rot.z = ThisZrotateStart;
        missle_lanucher.transform.rotation = rot;
        
        Vector3 pos = missle_lanucher.transform.position;
        pos.y = ThisYposStart;
        missle_lanucher.transform.position = pos;
        
        Vector3 tr_pos = This_camera.transform.localPosition;
        tr_pos.x = CameraStartx;
        This_camera.transform.localPosition = tr_pos;
        
    }
    public void Update()
    {
        if(count < 350)
        {
            count++;
            Vector3 pos2 = missle_lanucher.transform.position;
            // Each frame closes 2% of the remaining gap: from 600 toward 1.08, the first frame
            // gives 588.02, and after 300 frames about 2.48 remains before the snap.
            pos2.y = (missle_lanucher.transform.position.y*0.98f)+(ThisYposFin*0.02f);
            missle_lanucher.transform.position = pos2;
            
            
            Quaternion rot = missle_lanucher.transform.rotation;
            // Each frame closes 1% of the remaining gap toward ThisZrotateFin, which is 0 by
            // default.
            rot.z = (missle_lanucher.transform.rotation.z*0.99f)+(ThisZrotateFin*0.01f);
            missle_lanucher.transform.rotation = rot;
            
            if(count > 300)
            {
                Vector3 posreset = missle_lanucher.transform.position;
                posreset.y = ThisYposFin;
                missle_lanucher.transform.position = posreset;
                
                Quaternion rotreset = missle_lanucher.transform.rotation;
                rotreset.z = ThisZrotateFin;
                missle_lanucher.transform.rotation = rotreset;
                
                Vector3 pos3 = This_camera.transform.localPosition;
                // Each frame closes 20% of the remaining gap, so x is already very close to
                // CameraFinx before the snap at count 349.
                pos3.x = (This_camera.transform.localPosition.x*0.8f)+(CameraFinx*0.2f);
                This_camera.transform.localPosition = pos3;
            }
            if(count > 348)
            {
                Vector3 posreset2 = This_camera.transform.localPosition;
                posreset2.x = CameraFinx;
                This_camera.transform.localPosition = posreset2;
            }
        }
        
        
    }
}
