using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Part of a widget's object that its Widget updates on each revalidation.
	/// </summary>
	public abstract class Content : MonoBehaviour
	{
		public Widget widget
		{
			get { return GetComponent<Widget>(); }
		}

		public virtual void UpdateContent(Widget widget)
		{
		}

		/// <summary>
		/// Revalidates the widget this content belongs to.
		/// </summary>
		public virtual void Revalidate()
		{
			if (widget != null)
			{
				widget.Revalidate();
			}
		}
	}
}
