// Stands in for the Unity engine's API (UnityEngine.Random): pseudo-random numbers.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		// A number in [0, 1], both ends included.
		public static float value { get { return (float)(generator.Next(0, 16777217) / 16777216.0); } }

		// A float in [min, max]; an int in [min, max) (min when max <= min).
		public static float Range(float min, float max) { return min + (max - min) * value; }
		public static int Range(int min, int max) { return max > min ? generator.Next(min, max) : min; }
	}
}
