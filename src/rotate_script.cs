/*
 * Spins this object about its y axis at 30 degrees per second, in the negative direction.
 */
using UnityEngine;
using UnityEngine.UI;
public class rotate_script : MonoBehaviour {
     

    void Start () 
    {



    }

    void Update () 
    {
transform.Rotate(0, 1 * -Time.deltaTime * 30, 0);


    }
}
