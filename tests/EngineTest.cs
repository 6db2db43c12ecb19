using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in engine is global state: one test at a time, each from a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Resets the stand-in and builds the few objects that a script looks up or is given.</summary>
public abstract class EngineTest
{
	protected EngineTest() { Host.Reset(); }

	/// <summary>An object with the components asked for.</summary>
	protected static GameObject Make(string name, params System.Type[] components)
	{
		GameObject go = new GameObject(name);
		foreach (System.Type t in components)
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(go, null);
		return go;
	}

	/// <summary>An object with a UI Text that shows text.</summary>
	protected static Text Label(string name, string text = "")
	{
		Text label = new GameObject(name).AddComponent<Text>();
		label.text = text;
		return label;
	}

	/// <summary>The collider of a new object: what a trigger or hit message carries.</summary>
	protected static Collider Hitter(string name) { return Make(name, typeof(Collider)).GetComponent<Collider>(); }

	/// <summary>The text of an object's UI Text.</summary>
	protected static string TextOf(GameObject go) { return go.GetComponent<Text>().text; }

	protected static Animator Animator(string name) { return Make(name, typeof(Animator)).GetComponent<Animator>(); }

	/// <summary>The field names prefix1 .. prefixN.</summary>
	protected static string[] Numbered(string prefix, int count)
	{
		return Enumerable.Range(1, count).Select(i => prefix + i).ToArray();
	}

	/// <summary>Gives each named field of the script what make makes for it; returns those, in order.</summary>
	protected static T[] Give<T>(Component script, System.Func<string, T> make, params string[] fields)
	{
		T[] made = new T[fields.Length];
		for (int i = 0; i < fields.Length; i++) script.GetType().GetField(fields[i]).SetValue(script, made[i] = make(fields[i]));
		return made;
	}

	/// <summary>Gives each named field of the script an object with a UI Text; returns the Texts.</summary>
	protected static Text[] Labels(Component script, params string[] fields)
	{
		return Give(script, f => Label(f).gameObject, fields).Select(go => go.GetComponent<Text>()).ToArray();
	}

	protected static T Attach<T>(string name = "script") where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static void AssertNear(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual);
	}

	/// <summary>Runs frames until the condition holds, at most limit of them; returns how many ran.</summary>
	protected static int FramesUntil(System.Func<bool> condition, int limit, float seconds = 1f / 60)
	{
		int frames = 0;
		while (!condition() && frames < limit) { Host.Frame(seconds); frames++; }
		return frames;
	}

	protected static void Frames(int count, float seconds = 1f / 60)
	{
		for (int i = 0; i < count; i++) Host.Frame(seconds);
	}
}
