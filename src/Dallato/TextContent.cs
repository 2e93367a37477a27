using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Text shown in a widget, with its alignment and shader.
	/// </summary>
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Text Content")]
	public class TextContent : MaskedContent
	{
		public enum HorizontalAlign
		{
			Left,
			Center,
			Right
		}

		public enum VerticalAlign
		{
			Top,
			Center,
			Bottom
		}

		[SerializeField]
		private string text = string.Empty;

		[SerializeField]
		private HorizontalAlign alignHorizontal = HorizontalAlign.Center;

		[SerializeField]
		private VerticalAlign alignVertical = VerticalAlign.Center;

		[SerializeField]
		private Shader shader;

		public virtual string Text
		{
			get { return text; }
			set
			{
				if (text != value)
				{
					text = value;
					Revalidate();
				}
			}
		}

		public HorizontalAlign AlignHorizontal
		{
			get { return alignHorizontal; }
			set
			{
				alignHorizontal = value;
				Revalidate();
			}
		}

		public VerticalAlign AlignVertical
		{
			get { return alignVertical; }
			set
			{
				alignVertical = value;
				Revalidate();
			}
		}

		public override Shader CurrentShader
		{
			get { return shader; }
			set { shader = value; }
		}
	}
}
