/*
 * Every 21st frame, copies whether controlparent's renderer is enabled onto this object's
 * renderer, so this object shows and hides with it.
 */
using UnityEngine;

[System.Serializable]
public class ifparengone_gobyby : MonoBehaviour
{
    public GameObject controlparent;
    public int tempp;

    public void Start()
    {
    }
    public void Update()
    {
        tempp++;
        if(tempp>20)
        {
            tempp=0;
            GetComponent<Renderer>().enabled = controlparent.renderer.enabled;
        }
        
    }
}
