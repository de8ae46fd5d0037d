// Stand-in for Boo.Lang's RuntimeServices, which NuGet does not serve: the two helpers that the
// converted UnityScript timers and SpeedDisplay call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);

		/// <summary>A string plus any value, giving a string.</summary>
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}
