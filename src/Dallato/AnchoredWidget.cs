using System;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Widget whose enabled edges follow its parent widget: each edge sits at a relative point of the parent's
	/// width or height, moved by an offset. With both edges of an axis enabled it takes their distance as its size.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Anchored Widget")]
	public class AnchoredWidget : Widget
	{
		[Serializable]
		public class Anchor
		{
			public bool enabled;
			public float relative;
			public float offset;

			public Anchor(float relative)
			{
				this.relative = relative;
			}

			public float Position(float min, float size)
			{
				return min + size * relative + offset;
			}
		}

		public Anchor leftAnchor = new Anchor(0);
		public Anchor rightAnchor = new Anchor(1);
		public Anchor bottomAnchor = new Anchor(0);
		public Anchor topAnchor = new Anchor(1);

		public override void UpdateVolume()
		{
			Widget parentWidget = transform.parent != null ? transform.parent.GetComponent<Widget>() : null;
			if (parentWidget != null)
			{
				Vector3 position = transform.localPosition;
				position.x = Place(leftAnchor, rightAnchor, parentWidget.volume.XMin, parentWidget.Width, pivot.x, position.x, ref volume.Width);
				position.y = Place(bottomAnchor, topAnchor, parentWidget.volume.YMin, parentWidget.Height, pivot.y, position.y, ref volume.Height);
				transform.localPosition = position;
			}

			base.UpdateVolume();
		}

		private static float Place(Anchor low, Anchor high, float parentMin, float parentSize, float pivot, float position, ref float size)
		{
			if (low.enabled && high.enabled)
			{
				float min = low.Position(parentMin, parentSize);
				size = high.Position(parentMin, parentSize) - min;
				return min + size * pivot;
			}
			if (low.enabled)
			{
				return low.Position(parentMin, parentSize) + size * pivot;
			}
			if (high.enabled)
			{
				return high.Position(parentMin, parentSize) - size * (1 - pivot);
			}
			return position;
		}
	}
}
