// Stands in for the Unity engine's API: the asset types. The art is not shipped, so every asset is blank; it keeps
// the state the code sets (names, sizes, colours, textures), and nothing is drawn or heard.
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public class Texture2D : Texture
	{
	}

	public class RenderTexture : Texture
	{
		private RenderTexture() { }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; }
	}

	// A sprite's world size is its rectangle in pixels at 100 pixels a unit, placed by its pivot.
	public class Sprite : Object
	{
		private const float PixelsPerUnit = 100f;

		private Rect rect;
		private Vector2 pivot;

		public Texture2D texture { get; private set; }

		public Bounds bounds
		{
			get
			{
				Vector3 size = new Vector3(rect.width / PixelsPerUnit, rect.height / PixelsPerUnit, 0f);
				return new Bounds(new Vector3((0.5f - pivot.x) * size.x, (0.5f - pivot.y) * size.y, 0f), size);
			}
		}

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { texture = texture, rect = rect, pivot = pivot };
		}
	}

	// A shader that is not shipped is found as a blank one of that name.
	public class Shader : Object
	{
		private static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
			Shader shader;
			lock (found)
			{
				if (!found.TryGetValue(name, out shader)) found[name] = shader = new Shader { name = name };
			}
			return shader;
		}
	}

	// The properties are replaced, never changed in place, so a copy made by Instantiate keeps its own.
	public class Material : Object
	{
		private Dictionary<string, object> properties = new Dictionary<string, object>();

		internal Material() { }

		public Material(Material source)
		{
			shader = source.shader;
			mainTexture = source.mainTexture;
			name = source.name;
			properties = source.properties;
		}

		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }

		// The main colour, the "_Color" property; white until set.
		public Color color
		{
			get { object value; return properties.TryGetValue("_Color", out value) ? (Color)value : Color.white; }
			set { SetColor("_Color", value); }
		}

		public void SetColor(string name, Color value) { Set(name, value); }
		public void SetFloat(string name, float value) { Set(name, value); }
		public void SetVector(string name, Vector4 value) { Set(name, value); }

		private void Set(string name, object value) { properties = new Dictionary<string, object>(properties) { [name] = value }; }
	}

	public class Mesh : Object
	{
		private Vector3[] meshVertices = new Vector3[0];

		public Vector3[] vertices { get { return (Vector3[])meshVertices.Clone(); } set { meshVertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; } }
		public int vertexCount { get { return meshVertices.Length; } }
		public int[] triangles { get; set; } = new int[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
	}

	public class Font : Object
	{
	}

	public class TextAsset : Object
	{
		private readonly byte[] content;

		internal TextAsset() : this(new byte[0]) { }
		internal TextAsset(byte[] bytes) { content = bytes; }

		public string text { get { return Encoding.UTF8.GetString(content); } }
		public byte[] bytes { get { return content; } }
	}

	// A blank clip: no samples, no length.
	public class AudioClip : Object
	{
		public float length { get { return 0f; } }
		public int samples { get { return 0; } }
	}
}
