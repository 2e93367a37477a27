using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Quad filling its widget, drawn with a material.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Quad Content")]
	public class QuadContent : MaskedContent
	{
		[SerializeField]
		private Material material;

		public Material Material
		{
			get { return material; }
			set
			{
				material = value;
				RefreshMask();
				Revalidate();
			}
		}

		public override Shader CurrentShader
		{
			get { return material != null ? material.shader : null; }
			set
			{
				if (material != null)
				{
					material.shader = value;
				}
			}
		}
	}
}
