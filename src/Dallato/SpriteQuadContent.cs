using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Quad showing a sprite.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Sprite Quad Content")]
	public class SpriteQuadContent : QuadContent
	{
		public Sprite sprite;

		public Sprite Sprite
		{
			get { return sprite; }
			set
			{
				sprite = value;
				Revalidate();
			}
		}
	}
}
