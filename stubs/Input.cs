// Stand-in for the Unity engine (not Unity itself): time and input, both set by the host (Host.cs).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static float frameTime;

		/// <summary>The frame's time, times timeScale.</summary>
		public static float deltaTime { get { return frameTime * timeScale; } }
		/// <summary>Game time: the sum of deltaTime.</summary>
		public static float time { get; internal set; }
		/// <summary>Real time: the sum of the frames' times, whatever timeScale is.</summary>
		public static float realtimeSinceStartup { get; internal set; }
		public static float fixedDeltaTime { get; set; }
		public static float timeScale { get; set; }
	}

	public enum KeyCode { Space, UpArrow, DownArrow, RightArrow, LeftArrow }

	public struct Touch
	{
		public Vector2 position;
	}

	public static class Input
	{
		internal static readonly HashSet<string> held = new HashSet<string>();
		internal static readonly HashSet<string> wentDown = new HashSet<string>();
		internal static Touch[] touchList = new Touch[0];

		static string Name(KeyCode key)
		{
			switch (key)
			{
				case KeyCode.Space: return "space";
				case KeyCode.UpArrow: return "up";
				case KeyCode.DownArrow: return "down";
				case KeyCode.RightArrow: return "right";
				default: return "left";
			}
		}

		public static bool GetKey(KeyCode key) { return held.Contains(Name(key)); }
		public static bool GetKey(string name) { return held.Contains(name); }
		/// <summary>Only on the frame the key went down.</summary>
		public static bool GetKeyDown(string name) { return wentDown.Contains(name); }

		/// <summary>"Horizontal": -1 with the left arrow, 1 with the right, 0 with neither or both.</summary>
		public static float GetAxis(string axisName)
		{
			string negative = axisName == "Horizontal" ? "left" : "down", positive = axisName == "Horizontal" ? "right" : "up";
			return (held.Contains(positive) ? 1 : 0) - (held.Contains(negative) ? 1 : 0);
		}

		public static Vector3 mousePosition { get; internal set; }
		public static Vector3 acceleration { get; internal set; }
		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
		public static int touchCount { get { return touchList.Length; } }
	}
}
