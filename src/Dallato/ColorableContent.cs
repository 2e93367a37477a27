using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Content with its own colour.
	/// </summary>
	public abstract class ColorableContent : Content
	{
		[SerializeField]
		private Color color = Color.white;

		public Color Color
		{
			get { return color; }
			set
			{
				color = value;
				Revalidate();
			}
		}
	}
}
