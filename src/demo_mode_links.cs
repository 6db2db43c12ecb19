/*
 * Opens the androidid string as a URL when ClickLinkGame is called; both ids start as none.
 */
using UnityEngine;

[System.Serializable]
public class demo_mode_links : MonoBehaviour
{
    public string androidid;
    public string appleid = "none";

    public demo_mode_links()
    {
        androidid = "none";
        appleid = "none";
    }

    public void ClickLinkGame() => Application.OpenURL(androidid);

    public void Update()
    {
    }
}
