// Stand-in for the Unity engine (not Unity itself): the application, the screen and the settings.
// Scenes are not built: a level asked for is recorded in Host.levelsAsked and the frames go on.
using System;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The last level asked for (the host asks for the first one).</summary>
		public static string loadedLevelName { get; internal set; }
		public static int targetFrameRate { get; set; }

		public static void LoadLevel(string name)
		{
			Host.levelsAsked.Add(name);
			loadedLevelName = name;
		}

		/// <summary>A level by its build index, recorded as the index's digits.</summary>
		public static void LoadLevel(int index) { LoadLevel(index.ToString()); }

		public static void Quit() { Host.quitCount++; }

		public static void OpenURL(string url) { Host.urlsOpened.Add(url); }
	}

	public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		internal static bool fullScreen { get; set; }
		public static ScreenOrientation orientation { get; set; }
		public static int sleepTimeout { get; set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class QualitySettings
	{
		public static int antiAliasing { get; set; }
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
	}

	public static class WWW
	{
		/// <summary>Escapes a text for a URL's query: a space becomes +, other reserved characters %XX.</summary>
		public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { this.menuName = menuName; }
		internal string menuName { get; }
	}
}
