/*
 * Sets the saved "addsviewed" count to 0 every time this object starts.
 */
using UnityEngine;

public class adds_viewed_clear : MonoBehaviour {
    public virtual void Start()
    {
        PlayerPrefs.SetInt("addsviewed", 0);
    }

    public virtual void Update()
    {
    }
}
