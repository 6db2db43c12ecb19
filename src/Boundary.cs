/*
 * Serializable pair of 2D points, min and max, both zero by default.
 */
using System;
using UnityEngine;
[Serializable]
public class Boundary
{
    public UnityEngine.Vector2 min = UnityEngine.Vector2.zero;
    public UnityEngine.Vector2 max = UnityEngine.Vector2.zero;
}
