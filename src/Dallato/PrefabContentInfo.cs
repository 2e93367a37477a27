using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Size of a model: the bounds of all the renderers under its object, measured in Awake.
	/// </summary>
	public class PrefabContentInfo : MonoBehaviour
	{
		public float width;
		public float height;
		public float depth;

		private void Awake()
		{
			Renderer[] renderers = GetComponentsInChildren<Renderer>();
			if (renderers.Length == 0)
			{
				return;
			}
			Bounds bounds = renderers[0].bounds;
			foreach (Renderer r in renderers)
			{
				bounds.Encapsulate(r.bounds);
			}
			width = bounds.size.x;
			height = bounds.size.y;
			depth = bounds.size.z;
		}
	}
}
