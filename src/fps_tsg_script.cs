/*
 * Each frame, shows the frame rate in fps_screen's Text while troubleshoot is on; otherwise Start
 * blanks that text once.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class fps_tsg_script : MonoBehaviour
{
    public GameObject fps_screen;
    public bool troubleshoot;

    public void Start()
    {
        if(troubleshoot != true)
        {
            fps_screen.GetComponent<Text>().text = "";
        }
    }
    public void Update()
    {
        if(troubleshoot == true)
        {
            // The rate is the inverse of the last frame time, so a frame time of 0.02 s gives 50.
            float fps = 1 / Time.deltaTime;
            fps_screen.GetComponent<Text>().text = "FPS: "  + fps.ToString();
        }
        
    }
}
