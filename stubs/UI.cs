// Stand-in for the Unity engine (not Unity itself): the UI parts that the scripts read and write.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Slider : Component
	{
		public float value;
	}
}

namespace UnityEngine.EventSystems
{
	/// <summary>The scripts name this namespace but use nothing in it.</summary>
	internal static class Unused { }
}
