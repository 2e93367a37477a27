using UnityEngine;

namespace Dallato.Scrolls
{
	public class AnchorConstraintAdapter : MonoBehaviour, AnchorConstraint
	{
		public event System.Action<AnchorConstraint> changed;

		public virtual Vector2 ConstraintPosition(AdvancedScroll scroll, Vector2 position, Vector2 minPosition, Vector2 maxPosition)
		{
			return position;
		}

		public virtual void ConstraintBounds(AdvancedScroll scroll, Vector2 originalMinPosition, Vector2 originalMaxPosition, out Vector2 targetMinPosition, out Vector2 targetMaxPosition)
		{
			targetMinPosition = originalMinPosition;
			targetMaxPosition = originalMaxPosition;
		}

		protected void NotifyChanged()
		{
			if (changed != null)
			{
				changed(this);
			}
		}
	}
}
