/*
 * Sets the PlayerPrefs key buttonjump to 1 whenever button_push is called.
 */
using UnityEngine;

[System.Serializable]
public class button_script : MonoBehaviour
{
    public button_script()
    {
    }

    public void button_push() => PlayerPrefs.SetInt("buttonjump", 1);

    public void Start()
    {
    }

    public void Update()
    {
    }
}
