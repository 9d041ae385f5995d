// Stand-in for the Boo runtime (Boo.Lang.dll) that UnityScript-converted scripts import: only the string join they call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}
