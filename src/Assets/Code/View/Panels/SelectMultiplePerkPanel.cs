/*
 * Lists shuffled perk choices in a virtual group and animates the choice. Setup rebuilds the group
 * with a label first and then one element per perk, and attaches a click handler as each element
 * is created. A click blocks input and tweens every other visible element onto the chosen one.
 * When the last tween ends, input is unlocked and perkSelected receives the chosen model and its
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Elements;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
	public class SelectMultiplePerkPanel : MonoBehaviour, ISetupable<IList<ShuffledPerkModel>>
	{
		internal Action<GearWindowConfirmPopup.ChoosenPerkModel> perkSelected;

		[SerializeField] private VirtualElementGroup virtualGroup;
		[SerializeField] private GameObject label;
		[SerializeField] private AnimationCurve animationDynamic = AnimationCurve.Linear(0, 0, 1, 1);
		[SerializeField] private ShuffledGearPerkSlotElement elementPrefab;
		[SerializeField] private VirtualElementShowAnimation showAnimation;
		[SerializeField] private float hideAnimationZOffset;
		[SerializeField] private float hideAnimationTime = 1;

		private ShuffledGearPerkSlotElement choosenElement;
		private int animatedElements;
		/// <summary>
		/// Group position captured in Awake and restored at each Setup.
		/// </summary>
		private Vector3 initGroupPosition;

		void Awake()
		{
			initGroupPosition = virtualGroup.gameObject.transform.position;
		}
		
		public void Setup(IList<ShuffledPerkModel> elements)
		{
			virtualGroup.gameObject.transform.position = initGroupPosition;

			virtualGroup.elements.Clear();

			// The label goes in before the perk elements, so it comes first in the group.
			virtualGroup.AddOriginalObjects(new GameObject[] { label });
			virtualGroup.AddWithSetupable(elementPrefab, elements, (m, e) =>
			{
				// The click handler is attached when each element's GameObject is created, not
				// when Setup runs.
				e.OnCreated.Add((g, _e, _go) =>
				{
					_go.GetComponent<ShuffledGearPerkSlotElement>().clicked += OnSelect;
				}
			);});

			virtualGroup.NotifyElementListChanged();
		}

		private void OnSelect(ShuffledGearPerkSlotElement obj)
		{
			// Input stays blocked until OnHideAnimationFinished unlocks it after the last tween
			// ends.
			Root.GetInstance().BlockInput();

			choosenElement = obj;

			Vector3 posSelected = obj.gameObject.transform.position;
			// Copied before the z offset below, so the other elements move to the chosen element's
			// original position.
			Vector3 targetPosition = new Vector3(posSelected.x, posSelected.y, posSelected.z);

			IEnumerable<VirtualElement> elementsToAnimate = GetElementsToAnimate(obj);
			// The farthest element takes the full hide time and the others scale by distance. With
			// distances 2 and 4 and a time of 1, the tweens last 0.5 and 1.0.
			float maxDistance = elementsToAnimate.Max(e => Vector3.Distance(e.gameObject.transform.position, targetPosition));

			// Shifts the chosen element along its local z by the negative offset while the others
			// move toward it.
			obj.gameObject.transform.localPosition += new Vector3(0, 0, -hideAnimationZOffset);

			// Counts the tweens started; OnElementAnimationFinished counts them back down.
			animatedElements = 0;
			foreach (var element in elementsToAnimate)
			{
				animatedElements++;

				var distance = Vector3.Distance(element.gameObject.transform.position, targetPosition);
				var time = distance / maxDistance * hideAnimationTime;

				TweenManager.Main.Add(element.gameObject, OnElementAnimationFinished,
				                      new PositionTween(TweenPositionMode.DallatoGlobal, targetPosition, time, true, animationDynamic.Evaluate));
			}
		}

		private IEnumerable<VirtualElement> GetElementsToAnimate(ShuffledGearPerkSlotElement selectedPerk)
		{
			// The query is lazy, so its filter runs again for Max and again for the loop. It skips
			// destroyed, inactive and chosen elements.
			return virtualGroup.elements
			                  .Where(e => e.gameObject != null && e.gameObject.activeInHierarchy && e.gameObject != selectedPerk.gameObject);
		}

		private void OnElementAnimationFinished()
		{
			animatedElements--;
			// Only the last finished tween, when the count reaches zero, completes the selection.
			if (animatedElements == 0)
			{
				OnHideAnimationFinished();
			}
		}

		private void OnDestroy()
		{
			perkSelected = null;
		}

		private void OnHideAnimationFinished()
		{
			Root.GetInstance().UnlockInput();
			if (perkSelected != null)
			{
				// Reports the chosen element's world position as it is now, after the z offset.
				perkSelected(new GearWindowConfirmPopup.ChoosenPerkModel(choosenElement.Model, choosenElement.gameObject.transform.position));
			}
		}
	}
}
