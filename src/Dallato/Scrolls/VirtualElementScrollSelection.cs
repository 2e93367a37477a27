/*
 * Tracks which virtual element of a scroll is selected and raises events as the selection, and the
 * element nearest the scroll position, change. Awake subscribes to the group's element creation
 * and setup events and to the scroll's anchoring and position events. Each set-up element is
 * indexed by game object and by data, so taps and SetSelection calls can find it. Every selection
 * change goes through DoChangeSelection, which fires the deselect and select events and, when a
 * VirtualElementAnchorConstraint is present, moves the scroll to that element's target. If the
 * selected element has no game object yet, OnElementSelected is held back until OnElementSetup
 * sees that element.
 */
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato.Scrolls
{
    public class VirtualElementScrollSelection : MonoBehaviour
    {
        public const string TAP_ALGORITHM = "tapAlgorithm";
        /// <summary>
        /// Elements whose CustomData holds this key are never indexed, so they cannot be selected
        /// by a tap or by their data.
        /// </summary>
        public const string IGNORE_TAG = "selectionIgnore";

        [SerializeField]
        private VirtualElementGroup virtualGroup;

		public VirtualElementGroup VirtualGroup
		{ get { return virtualGroup; } }
		
        private AdvancedScroll scroll;

		private VirtualElementAnchorConstraint constraint;

		public object Selected
		{ get { return selected != null ? selected.Data : null; } }

		public OrderedDelegate<VirtualElementScrollSelection, object> OnSelectionChanged
			= new OrderedDelegate<VirtualElementScrollSelection, object>();

        public OrderedDelegate<VirtualElementScrollSelection, object> OnNearestElementChanged
            = new OrderedDelegate<VirtualElementScrollSelection, object>();

		public OrderedDelegate<object> OnSelectionDataChanged
			= new OrderedDelegate<object>();

		public OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject> OnElementDeselected
			= new OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject>();

        public OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject> OnElementSelected
            = new OrderedDelegate<VirtualElementScrollSelection, VirtualElement, GameObject>();

		[SerializeField]
		private bool setInitialSelection = true;

		private VirtualElement selected;

		/// <summary>
		/// Set when an element was selected while it had no game object; OnElementSetup clears it
		/// and fires OnElementSelected once that element is set up.
		/// </summary>
		private bool waitToNotifyElementSelected;

		private VirtualElement nearestElement;

		/// <summary>
		/// Both maps are filled only in OnElementSetup and are cleared by Setup.
		/// </summary>
		private Dictionary<GameObject, VirtualElement> gameObjectToData = new Dictionary<GameObject, VirtualElement>();
		private Dictionary<object, VirtualElement> dataToElement = new Dictionary<object, VirtualElement>();

		void Awake()
		{
			scroll = GetComponent<AdvancedScroll>();
			constraint = GetComponent<VirtualElementAnchorConstraint>();

			virtualGroup.OnElementCreated.Add(OnElementCreated);
			virtualGroup.OnElementSetup.Add(OnElementSetup);
			scroll.AnchorStarted.Add(OnAnchorStarted);
            scroll.OnPositionChanged.Add(OnPositionChanged);
        }

        public void Add<ElementType, DataType>(ElementType prefab, IEnumerable<DataType> data, Action<DataType, VirtualElement> initializeElement = null)
            where ElementType : Component, ISetupable<DataType>
        {
            virtualGroup.AddWithSetupable<ElementType, DataType>(prefab, data, initializeElement);
        }

        public void Setup<ElementType, DataType>(ElementType prefab, IEnumerable<DataType> data,
			Action<DataType, VirtualElement> initializeElement = null, Action beforeCommitChanges = null)
            where ElementType : Component, ISetupable<DataType>
        {
			// Clearing first makes Setup replace the whole element list, whereas Add appends to
			// it.
			virtualGroup.elements.Clear();

			dataToElement.Clear();
			gameObjectToData.Clear();

            Add<ElementType, DataType>(prefab, data, initializeElement);

			if (beforeCommitChanges != null)
			{
				beforeCommitChanges();
			}

            virtualGroup.NotifyElementListChanged();

			if (setInitialSelection)
			{
				// Selects the first data item without animation; data.First() throws if data is
				// empty.
				SetSelection(data.First(), false);
			}
        }

		public ElementType GetCreatedElement<ElementType, DataType>(DataType data)
            where ElementType : Component, ISetupable<DataType>
			where DataType : class
		{
			var element = virtualGroup.CreatedElements.FirstOrDefault(e => e.Data == data);
			
			if (element == null)
			{
				return null;
			}

			var gamObject = virtualGroup.GetGameObject(element);
			
			if (gamObject == null)
			{
				return null;
			}
			
			return gamObject.GetComponent<ElementType>();
		}

		public void SetSelection(object data, bool animate = true)
		{
			// Only data already indexed by OnElementSetup can be selected, and any other value is
			// ignored; a null value throws, because Dictionary keys cannot be null.
			if (!dataToElement.ContainsKey(data))
			{
				return;
			}
			
			if (constraint != null)
			{
				// Deferred until the constraint has computed its targets, since DoChangeSelection
				// reads the element's target position.
				constraint.AfterInitialize(() =>
				{
					DoChangeSelection(dataToElement[data], animate);
				});
			}
			else
			{
				DoChangeSelection(dataToElement[data], animate);
			}
		}

        public void SetSelection<T>(Predicate<T> predicate, bool animate = true)
        {
            // Throws if no indexed data matches the predicate, or if a key cannot be cast to T.
            var initial = dataToElement.Keys.First(d => predicate((T)d));

            SetSelection(initial, animate);
        }

		public void NotifyClicked(GameObject gameObject)
		{
			OnTap(gameObject);
		}

        private void OnElementCreated(VirtualElementGroup group,
                                    VirtualElement element,
                                    GameObject gameObject)
        {
            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
        }

        private void OnElementSetup(VirtualElementGroup group,
                                    VirtualElement element,
									GameObject gameObject)
        {
			if (element.Data != null && !element.CustomData.ContainsKey(IGNORE_TAG))
			{
				gameObjectToData[gameObject] = element;
				dataToElement[element.Data] = element;

				// The held-back select notification fires here, once the selected element finally
				// has a game object.
				if (this.waitToNotifyElementSelected && element == this.selected)
				{
					waitToNotifyElementSelected = false;

					OnElementSelected.Invoke(this, element, gameObject);
				}
			}
		}

        private bool OnTap(TapInfo ti)
        {
            OnTap(ti.Handler.gameObject);

            return true;
        }

        private void OnTap(GameObject gameObject)
        {
            VirtualElement element = null;

            gameObjectToData.TryGetValue(gameObject, out element);

			if (element != null)
			{
				SetSelection(element.Data);
			}
		}

		private void DoChangeSelection(VirtualElement element, bool animate, bool allowMove = true)
        {
            // Passing null or the element that is already selected does nothing, so no events
            // fire.
            if (element != selected && element != null)
            {
				GameObject content = virtualGroup.GetGameObject(element);

                ClearSelection();

				this.selected = element;

				// The element has no game object, so the scroll jumps to its target without
				// animation and the group updates, letting the game object exist before any events
				// fire.
				if (content == null && constraint != null && allowMove)
				{
					animate = false;

					scroll.MoveToPosition(constraint.GetPositionForElement(selected), true, true);

                    virtualGroup.Update();

                    content = virtualGroup.GetGameObject(element);
				}

                CheckNearestElement();

                OnSelectionChanged.Invoke(this, selected.Data);
                OnSelectionDataChanged.Invoke(selected.Data);

				// Without content the select event waits for OnElementSetup rather than being
				// lost.
				if (content != null)
				{
                    waitToNotifyElementSelected = false;

                    OnElementSelected.Invoke(this, selected, content);
                }
				else
				{
                    waitToNotifyElementSelected = true;
                }

				// The second argument is !animate, so after the jump above this move also skips
				// animation.
				if (constraint != null && allowMove)
				{
					scroll.MoveToPosition(constraint.GetPositionForElement(element), !animate, true);
				}
			}
        }

		/// <summary>
		/// Fires OnElementDeselected only when the old element still has a game object; the caller
		/// then replaces selected.
		/// </summary>
		private void ClearSelection()
		{
			if (selected != null)
			{
                var content = virtualGroup.GetGameObject(selected);

				if (content != null)
				{
                    OnElementDeselected.Invoke(this, selected, content);
                }
			}
		}

		/// <summary>
		/// When the scroll starts settling on a position, the element nearest that target becomes
		/// selected; allowMove false leaves the scroll on its own course.
		/// </summary>
		private void OnAnchorStarted(AdvancedScroll scroll, Vector2 position)
        {
			if (constraint != null)
			{
				var element = constraint.GetNearestElement(position);

				DoChangeSelection(element, false, allowMove: false);
            }
        }

		private void OnMouseScrollUsed(AdvancedScroll scroll)
		{
			CheckNearestElement();

			DoChangeSelection(nearestElement, false, allowMove: false);
		}

		private void OnPositionChanged(AdvancedScroll scroll)
		{
			CheckNearestElement();
		}

		/// <summary>
		/// A null result is ignored, so the last nearest element stays reported, and the event
		/// fires only when the nearest element changes.
		/// </summary>
		private void CheckNearestElement()
		{
            if (constraint != null)
            {
                var element = constraint.GetNearestElement(scroll.Position);

                if (element != null && element != nearestElement)
                {
                    nearestElement = element;
                    OnNearestElementChanged.Invoke(this, nearestElement.Data);
                }
            }
        }

        public delegate void TapAlgorithmDelegate(GameObject gameObject);
    }
}
