/*
 * Constraint on an AdvancedScroll: ConstraintPosition returns a position computed from the given
 * one and its min and max, ConstraintBounds writes target min and max from the originals through
 * out parameters, which every implementation must assign, and changed is raised with the
 * constraint itself.
 */
using UnityEngine;

namespace Dallato.Scrolls
{
	public interface AnchorConstraint
	{
		event global::System.Action<AnchorConstraint> changed;
		
		global::UnityEngine.Vector2 ConstraintPosition(AdvancedScroll scroll, global::UnityEngine.Vector2 position, global::UnityEngine.Vector2 minPosition, global::UnityEngine.Vector2 maxPosition);
		
		void ConstraintBounds(AdvancedScroll scroll, global::UnityEngine.Vector2 originalMinPosition, global::UnityEngine.Vector2 originalMaxPosition, out global::UnityEngine.Vector2 targetMinPosition, out global::UnityEngine.Vector2 targetMaxPosition);
	}
}
