// Stand-in for the Boo and UnityScript runtime libraries (not the real ones): the one helper the
// converted scripts call, and the namespaces their using lines name.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>String concatenation, as the converted scripts write "a + b".</summary>
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}

namespace Boo.Lang.Builtins { }

namespace UnityScript.Lang { }
