/*
 * Spins the object about its own x axis at speed degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Z_rotate_blade : MonoBehaviour
{
    public float speed = 1f;
    public void Start()
    {
    }
    public void Update() => transform.Rotate(Vector3.right * Time.deltaTime * speed);
}
