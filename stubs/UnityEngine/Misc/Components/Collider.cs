// Stands in for the Unity engine's API (UnityEngine.Collider and its shapes): shapes with no physics world behind them,
// so rays hit nothing.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
	}

	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
	}
}
