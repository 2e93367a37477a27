/*
 * Restricts an AdvancedScroll so that it rests only at scroll positions where an accepted virtual
 * element's pivot lines up with a fixed anchor widget's pivot. Each time the group's layout
 * changes, RecalculatePositions rebuilds one target position and one scroll-space bounds per
 * accepted element, plus the min and max of those targets. ConstraintPosition snaps a requested
 * position to the nearest target, and ConstraintBounds narrows the scroll range to the targets'
 * extent. Both return their inputs unchanged when there are no targets or allowAnchorAnywhere is
 * set. AfterInitialize lets callers queue work until the first layout has been processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato.Scrolls
{
    public class VirtualElementAnchorConstraint : AnchorConstraintAdapter
    {
        /// <summary>
        /// Elements whose CustomData holds this key get no anchor target, so the scroll never snaps
        /// to them and GetPositionForElement has no entry for them.
        /// </summary>
        public const string IGNORE_TAG = "dontAllowAnchor";

        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private Widget anchorWidget;

        [SerializeField]
        private Vector2 anchorPivot = new Vector2(0.5f, 0.5f);

        [SerializeField]
        private Vector2 elementPivot = new Vector2(0.5f, 0.5f);

		[SerializeField]
        private bool allowAnchorAnywhere;

        private AdvancedScroll scroll;
		private Vector2 minPosition;
		private Vector2 maxPosition;

 		private bool isInitialized;

        private Dictionary<VirtualElement, Vector2> possiblePositions = new Dictionary<VirtualElement, Vector2>();
		private Dictionary<VirtualElement, Bounds> possibleBounds = new Dictionary<VirtualElement, Bounds>();

        private List<Action> toInvokeAfterInitialize = new List<Action>();

		/// <summary>
		/// The default rejects only elements tagged with IGNORE_TAG; subclasses can override it to
		/// filter further.
		/// </summary>
		protected virtual bool AcceptVirtualElementForAnchor(VirtualElement element)
		{
			return !element.CustomData.ContainsKey(IGNORE_TAG);
		}

        void Start()
        {
            virtualGroup.OnLayoutChanged.Add(OnLayoutChanged);

			scroll = GetComponent<AdvancedScroll>();

            RecalculatePositions();
        }

        public override Vector2 ConstraintPosition(AdvancedScroll virtualElementGroup, Vector2 position, Vector2 minPosition, Vector2 maxPosition)
        {
            return allowAnchorAnywhere || possiblePositions.Count == 0 ? position : GetNearestPosition(position);
        }

        public override void ConstraintBounds(AdvancedScroll scroll, Vector2 originalMinPosition, Vector2 originalMaxPosition,
            out Vector2 targetMinPosition, out Vector2 targetMaxPosition)
		{
			if (possiblePositions.Count > 0 && !allowAnchorAnywhere)
			{
                targetMinPosition = minPosition;
                targetMaxPosition = maxPosition;
            }
			else
			{
                targetMinPosition = originalMinPosition;
                targetMaxPosition = originalMaxPosition;
            }
        }

        private void OnLayoutChanged(VirtualElementGroup virtualGroup)
        {
            RecalculatePositions();
        }

        private void RecalculatePositions()
        {
            possiblePositions.Clear();
			possibleBounds.Clear();

			if (virtualGroup.Layout == null)
			{
                // With no layout both dictionaries stay empty, so both constraints return their
                // inputs and queued initialization callbacks keep waiting.
                return;
            }

            Bounds anchorBounds = anchorWidget.volume.GetWorldBounds(anchorWidget.transform);
            var anchorPosition = Util.GetPosition(anchorBounds, anchorPivot);

            foreach (var pair in virtualGroup.Layout.elements)
            {
				if (!AcceptVirtualElementForAnchor(pair.Key))
				{
                    continue;
                }

                var elementBounds = pair.Value.localVolume.GetWorldBounds(virtualGroup.transform);
                var elementPosition = Util.GetPosition(elementBounds, elementPivot);
                // This is the scroll offset that puts the element's pivot on the anchor's pivot,
                // with y measured the opposite way to world y. Example: element pivot (300, -200),
                // anchor pivot (100, 50) and scroll (0, 0) give (200, 250).
                var anchorScrollPosition = new Vector2(elementPosition.x - anchorPosition.x, anchorPosition.y - elementPosition.y) + scroll.Position;
                possiblePositions.Add(pair.Key, anchorScrollPosition);

                // The bounds keep their world size, but their center moves into the same scroll
                // space; the two-argument Vector3 sets z to 0.
                elementBounds.center = new Vector3(elementBounds.center.x - anchorPosition.x + scroll.Position.x, anchorPosition.y + scroll.Position.y - elementBounds.center.y);
				possibleBounds.Add(pair.Key, elementBounds);
            }

			if (possiblePositions.Count > 0)
			{
                minPosition = new Vector2(possiblePositions.Values.Min(p => p.x), possiblePositions.Values.Min(p => p.y));
                maxPosition = new Vector2(possiblePositions.Values.Max(p => p.x), possiblePositions.Values.Max(p => p.y));
            }

            NotifyChanged();

			// Queued callbacks run on the first recalculation that finds a layout, and later
			// AfterInitialize calls run at once.
			if (!isInitialized)
			{
                isInitialized = true;
                toInvokeAfterInitialize.ForEach(a => a.Invoke());
            }

        }

        public VirtualElement GetNearestElement(Vector2 position)
        {
			VirtualElement nearestElement = null;
            float minDistance = Single.MaxValue;

			foreach(var pair in possiblePositions)
			{
				var distance = Vector2.Distance(position, pair.Value);

				// The strict comparison keeps the first element seen on a tie, and null is
				// returned when there are no targets.
				if (distance < minDistance)
				{
                    minDistance = distance;
                    nearestElement = pair.Key;
                }
			}

            return nearestElement;
        }

        public Vector2 GetPositionForElement(VirtualElement element)
		{
            // Throws KeyNotFoundException for elements that were filtered out or are not in the
            // current layout.
            return possiblePositions[element];
        }

        public Bounds GetBoundsForElement(VirtualElement element)
		{
			return possibleBounds[element];
        }

        private Vector2 GetNearestPosition(Vector2 position)
        {
            VirtualElement element = GetNearestElement(position);

            return element != null ? possiblePositions[element] : position;
        }

		public void AfterInitialize(Action action)
		{
			if (action == null)
			{
				return;
			}

			if(isInitialized)
			{
				action.Invoke();
			}
			else
			{
				toInvokeAfterInitialize.Add(action);
			}
		}
    }
}
