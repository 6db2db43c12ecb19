/*
 * Scrolls the main texture, using elapsed time times speed as the offset; at 0.5, one full tile
 * passes every 2 seconds.
 */
using UnityEngine;


  public class ScrollUV: MonoBehaviour {
  public float scrollSpeed_X = 0.5f;
  public float scrollSpeed_Y = 0.5f;

  public virtual void Update ()   {
    float offset_x = Time.time * scrollSpeed_X;
    float offset_Y = Time.time * scrollSpeed_Y;
    renderer.material.mainTextureOffset = new Vector2(offset_x, offset_Y);
    }
}
