/*
 * Moves the object along its own x axis at fwdspeed units per second.
 */
using UnityEngine;

[System.Serializable]
public class Z_foward_motion : MonoBehaviour
{
    public float fwdspeed = 1f;
    public void Start()
    {
    }
    public void Update() => transform.Translate(new Vector3(1, 0, 0) * Time.deltaTime * fwdspeed);
}
