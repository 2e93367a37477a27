// Stands in for the Unity engine's API (UnityEngine.BoxCollider): a box with no physics world behind it.
namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		// The box placed in the world: its eight corners, bounded.
		public Bounds bounds
		{
			get
			{
				Matrix4x4 toWorld = transform.localToWorldMatrix;
				Vector3 half = size * 0.5f;
				var world = new Bounds(toWorld.MultiplyPoint3x4(center - half), Vector3.zero);
				for (int corner = 1; corner < 8; corner++)
				{
					world.Encapsulate(toWorld.MultiplyPoint3x4(center + new Vector3((corner & 1) != 0 ? half.x : -half.x, (corner & 2) != 0 ? half.y : -half.y, (corner & 4) != 0 ? half.z : -half.z)));
				}
				return world;
			}
		}
	}
}
