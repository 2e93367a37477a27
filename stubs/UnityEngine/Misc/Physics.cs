// Stands in for the Unity engine's API (UnityEngine.Physics, Ray, RaycastHit, LayerMask, Gizmos): there is no physics world, so rays hit nothing; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public float distance { get; }
		public Collider collider { get; }
		public Transform transform { get; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
	}

	// The project's layer settings are not shipped: the built-in layers, then each new name takes the next free user layer.
	public struct LayerMask
	{
		private static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

		public static int NameToLayer(string layerName)
		{
			lock (names)
			{
				int layer = names.IndexOf(layerName);
				if (layer >= 0 || string.IsNullOrEmpty(layerName)) return layer;
				if (names.Count == 32) return -1;
				names.Add(layerName);
				return names.Count - 1;
			}
		}
	}

	public static class Gizmos
	{
		public static Color color { get; set; }
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
		public static void DrawSphere(Vector3 center, float radius) { }
	}
}
