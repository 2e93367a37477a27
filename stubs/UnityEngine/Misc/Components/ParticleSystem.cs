// Stands in for the Unity engine's API (UnityEngine.ParticleSystem): no particles are simulated, so there are none to stop or clear.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public void Stop() { }
		public void Clear() { }
	}
}
