// Stands in for the Unity engine's API (UnityEngine.Renderer and its kinds, MeshFilter): nothing is drawn. A renderer
// keeps the materials set on it (a blank one where the missing prefab would have set it), and its bounds are those
// of its mesh or sprite placed in the world, or an empty box at its position.
namespace UnityEngine
{
	public class Renderer : Component
	{
		// The renderer's own material copy, with the renderer it was made for.
		private sealed class OwnMaterial
		{
			internal Renderer owner;
			internal Material material;
		}

		private Material shared;
		private OwnMaterial own;

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return shared ?? (shared = new Material()); }
			set { shared = value; own = null; }
		}

		// The renderer's own copy of its shared material, made on first use; a copy of the renderer made by Instantiate
		// takes the original's copy as its shared material and makes its own.
		public Material material
		{
			get
			{
				if (own != null && own.owner != this) shared = own.material;
				if (own == null || own.owner != this) own = new OwnMaterial { owner = this, material = new Material(sharedMaterial) };
				return own.material;
			}
			set { shared = value; own = new OwnMaterial { owner = this, material = value }; }
		}

		public Bounds bounds { get { return WorldBounds(LocalBounds()); } }

		// Values that override the material's for this renderer alone; nothing is drawn, so they change nothing.
		public void SetPropertyBlock(MaterialPropertyBlock properties) { }

		internal virtual Bounds? LocalBounds()
		{
			MeshFilter filter = GetComponent<MeshFilter>();
			if (filter == null || filter.mesh.vertexCount == 0) return null;
			Vector3[] vertices = filter.mesh.vertices;
			var local = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 vertex in vertices) local.Encapsulate(vertex);
			return local;
		}

		private Bounds WorldBounds(Bounds? local)
		{
			if (local == null) return new Bounds(transform.position, Vector3.zero);
			Matrix4x4 toWorld = transform.localToWorldMatrix;
			Vector3 min = local.Value.min, max = local.Value.max;
			var world = new Bounds(toWorld.MultiplyPoint3x4(min), Vector3.zero);
			for (int corner = 1; corner < 8; corner++)
			{
				world.Encapsulate(toWorld.MultiplyPoint3x4(new Vector3((corner & 1) != 0 ? max.x : min.x, (corner & 2) != 0 ? max.y : min.y, (corner & 4) != 0 ? max.z : min.z)));
			}
			return world;
		}
	}

	public sealed class MaterialPropertyBlock
	{
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;

		internal override Bounds? LocalBounds() { return sprite != null ? sprite.bounds : (Bounds?)null; }
	}

	public class ParticleSystemRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
		private Mesh filterMesh;

		public Mesh mesh { get { return filterMesh ?? (filterMesh = new Mesh()); } set { filterMesh = value; } }
	}
}
