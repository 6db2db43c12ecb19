// Stand-in for the Unity engine (not Unity itself): the host's part, which is not Unity API.
// Frame runs one frame as the engine does; Reset empties the scene, time, input, prefs and records;
// SetKey, SetMouse, SetTouches and SetAcceleration set the input; the lists record what was asked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static int frameCount;

		/// <summary>Levels asked for, in order.</summary>
		public static readonly List<string> levelsAsked = new List<string>();
		/// <summary>URLs opened, in order.</summary>
		public static readonly List<string> urlsOpened = new List<string>();
		/// <summary>Clips played with AudioSource.PlayClipAtPoint, in order.</summary>
		public static readonly List<AudioClip> clipsPlayed = new List<AudioClip>();
		/// <summary>How many times the application was asked to quit.</summary>
		public static int quitCount;

		static Host() { Empty(); }

		public static void Reset()
		{
			PlayerPrefs.DeleteAll();
			Empty();
		}

		/// <summary>What starting the engine gives: an empty scene, time, input and records; the saved prefs stay.</summary>
		static void Empty()
		{
			foreach (GameObject go in scene) go.destroyed = true;
			scene.Clear();
			toDestroy.Clear();
			frameCount = 0;
			levelsAsked.Clear();
			urlsOpened.Clear();
			clipsPlayed.Clear();
			quitCount = 0;
			Time.frameTime = 0;
			Time.time = 0;
			Time.realtimeSinceStartup = 0;
			Time.timeScale = 1;
			Time.fixedDeltaTime = 0.02f;
			Input.held.Clear();
			Input.wentDown.Clear();
			Input.touchList = new Touch[0];
			Input.mousePosition = Vector3.zero;
			Input.acceleration = Vector3.zero;
			Application.loadedLevelName = "";
			Application.targetFrameRate = -1;
			Screen.SetResolution(480, 320, true);
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			Screen.sleepTimeout = 0;
			QualitySettings.antiAliasing = 0;
			RenderSettings.skybox = new Material();
			AudioListener.volume = 1;
		}

		/// <summary>Holds a key ("left", "right", "up", "down", "space", "z", ...) down or lets it go.</summary>
		public static void SetKey(string name, bool down)
		{
			if (down && Input.held.Add(name)) Input.wentDown.Add(name);
			if (!down) Input.held.Remove(name);
		}

		public static void SetMouse(float x, float y) { Input.mousePosition = new Vector3(x, y, 0); }

		public static void SetTouches(params Vector2[] positions)
		{
			Input.touchList = positions.Select(p => new Touch { position = p }).ToArray();
		}

		public static void SetAcceleration(Vector3 acceleration) { Input.acceleration = acceleration; }

		/// <summary>
		/// One frame of seconds (1/60 by default): Start once on each enabled script of an active
		/// object before its first Update, then Update, the coroutines that are due, LateUpdate, and
		/// the end of the frame (destroys, keys that went down).
		/// </summary>
		public static void Frame(float seconds = 1f / 60)
		{
			frameCount++;
			Time.frameTime = seconds;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += seconds;
			foreach (MonoBehaviour b in Running(false))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in Running(true)) Call(b, "Update");
			foreach (MonoBehaviour b in Running(true))
				foreach (Coroutine c in b.coroutines.ToList())
					if (c.Due && !c.Step()) b.coroutines.Remove(c);
			foreach (MonoBehaviour b in Running(true)) Call(b, "LateUpdate");
			foreach (Object o in toDestroy) Remove(o);
			toDestroy.Clear();
			Input.wentDown.Clear();
		}

		/// <summary>The enabled scripts of active objects that have (or have not) started, taken before the pass.</summary>
		static List<MonoBehaviour> Running(bool started)
		{
			return scene.Where(go => go.activeInHierarchy)
				.SelectMany(go => go.components.OfType<MonoBehaviour>())
				.Where(b => b.enabled && !b.destroyed && b.started == started).ToList();
		}

		static void Call(MonoBehaviour b, string method)
		{
			MethodInfo m = FindMethod(b.GetType(), method);
			if (m != null && m.GetParameters().Length == 0) Invoke(b, m, null);
		}

		/// <summary>Calls the method; one that returns IEnumerator is started as a coroutine, as the engine does.</summary>
		internal static void Invoke(Component c, MethodInfo m, object[] args)
		{
			if (m.Invoke(c, args) is System.Collections.IEnumerator routine && c is MonoBehaviour b) b.StartCoroutine(routine);
		}

		/// <summary>The method of that name, public or not, declared on the type or a base of it.</summary>
		internal static MethodInfo FindMethod(Type type, string name)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name);
				if (m != null) return m;
			}
			return null;
		}

		static void Remove(Object o)
		{
			if (o is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList()) Remove(child.gameObject);
				go.transform.parent?.children.Remove(go.transform);
				scene.Remove(go);
				foreach (Component c in go.components) c.destroyed = true;
			}
			else if (o is Component c) c.gameObject.components.Remove(c);
			o.destroyed = true;
		}
	}
}
