// Stand-in for the Unity engine's API (UnityEngine.Time): the clock that EngineLoop advances each frame.
namespace UnityEngine
{
	public static class Time
	{
		internal const float maximumDeltaTime = 1f / 3f;

		public static float deltaTime { get; private set; }

		public static float time { get; private set; }

		public static float timeScale { get; set; } = 1f;

		public static int frameCount { get; private set; }

		public static float realtimeSinceStartup { get { return (float)EngineLoop.clock.Elapsed.TotalSeconds; } }

		internal static void Advance(float unscaledDelta)
		{
			frameCount++;
			deltaTime = unscaledDelta * timeScale;
			time += deltaTime;
		}
	}
}
