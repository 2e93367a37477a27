// Stands in for the Unity engine's API (UnityEngine.Assertions.Assert).
namespace UnityEngine.Assertions
{
	public static class Assert
	{
		// Whether a failed assertion throws rather than logs; the game sets it, and makes no assertion of its own.
		public static bool raiseExceptions { get; set; }
	}
}
