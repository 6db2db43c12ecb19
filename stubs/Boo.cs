// Stand-in for the Boo and UnityScript runtimes that ship with the Unity engine (not those runtimes).
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>UnityScript's +: joins the two operands as strings.</summary>
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}

namespace UnityScript.Lang
{
	/// <summary>The scripts name this namespace but use nothing in it.</summary>
	internal static class Unused { }
}
