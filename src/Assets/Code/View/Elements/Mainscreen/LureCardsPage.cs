/*
 * Pairs a fixed array of lure card injectors with a list of lure models by index and sets up only
 * the cards that are on screen. The ChildrenOnScreenChecker reports when a child scrolls into
 * view, and that card is then set up from the stored pairing. Injectors left without a model are
 * hidden and locked. Clicks from set-up cards are forwarded through onCardClickedEvent, and two
 * properties find the first upgradeable card and the first upgraded card.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Sliders;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	[RequireComponent(typeof(ChildrenOnScreenChecker))]
	public class LureCardsPage : MonoBehaviour, ISetupable<List<LureModel>>
	{
		[SerializeField]
		private LureCardInjector[] lureCardInjectors;

		/// <summary>
		/// Keyed by injector and overwritten on each Setup, so it always reflects the latest list,
		/// including null entries for injectors past its end.
		/// </summary>
		private Dictionary<LureCardInjector, LureModel> lureModelsDictionary = new Dictionary<LureCardInjector, LureModel>();

		public event Action<LureCardElement> onCardClickedEvent;

		public void ShowTutorial()
		{
			foreach (var lureCardInjector in lureCardInjectors)
			{
				lureCardInjector.ShowTutorial();
			}
		}

		/// <summary>
		/// A null list is ignored and leaves the previous pairing and cards as they were.
		/// </summary>
		public void Setup(List<LureModel> lureModels)
		{
			if (lureModels != null)
			{
				SetupModels(lureModels);
				foreach (var lureCardInjector in lureCardInjectors)
				{
					SetupLureCardInjector(lureCardInjector);
				}
			}
		}

		/// <summary>
		/// Returns the first card in array order whose model is UPGRADEABLE, or null if none is.
		/// </summary>
		public LureCardElement UpgradableCard
		{
			get
			{
				var upgradedCardInjector = lureCardInjectors.FirstOrDefault(IsLureCardUpgradeable);
				return upgradedCardInjector != null ? upgradedCardInjector.Component : null;
			}
		}

		/// <summary>
		/// Returns the first card whose model level is above 0, or null.
		/// </summary>
		public LureCardElement UpgradedCard
		{
			get
			{
				var upgradedCardInjector = lureCardInjectors.FirstOrDefault(IsLureCardUpgraded);
				return upgradedCardInjector != null ? upgradedCardInjector.Component : null;
			}
		}

		private bool IsLureCardUpgradeable(LureCardInjector lureCard)
		{
			return lureModelsDictionary.ContainsKey(lureCard) && lureModelsDictionary[lureCard] != null && lureModelsDictionary[lureCard].UpgradeableStatus == UpgradeableStatus.UPGRADEABLE;
		}

		private bool IsLureCardUpgraded(LureCardInjector lureCard)
		{
			return lureModelsDictionary.ContainsKey(lureCard) && lureModelsDictionary[lureCard] != null && lureModelsDictionary[lureCard].Level > 0;
		}

		private void Awake()
		{
			GetComponent<ChildrenOnScreenChecker>().childVisibilityChanged += OnChildVisibilityChanged;
		}

		private void OnDestroy()
		{
			// Drops all outside subscribers when the page is destroyed.
			onCardClickedEvent = null;
		}


		private void OnChildVisibilityChanged(GameObject child)
		{
			// A child without a LureCardInjector yields null, which SetupLureCardInjector ignores.
			SetupLureCardInjector(child.GetComponent<LureCardInjector>());
		}

		private void SetupLureCardInjector(LureCardInjector lureCardInjector)
		{
			if (lureCardInjector != null && lureModelsDictionary.ContainsKey(lureCardInjector))
			{
				LureModel lureModel = lureModelsDictionary[lureCardInjector];

				// Locks the on-screen checker of cards without a model so they no longer take part
				// in visibility tracking.
				lureCardInjector.GetComponent<OnScreenChecker>().Locked = lureModel == null;

				if (lureModel != null)
				{
					lureCardInjector.gameObject.SetActive(true);
					// Cards off screen keep only their active state; their content is filled in
					// once visibility changes bring them on screen.
					if (lureCardInjector.GetComponent<OnScreenChecker>().IsOnScreen)
					{
						lureCardInjector.Component.Setup(lureModel);
						// Removing before adding keeps one handler even when the same card is set
						// up again.
						lureCardInjector.Component.onCardClickedEvent -= OnLureCardClicked;
						lureCardInjector.Component.onCardClickedEvent += OnLureCardClicked;
					}
				}
				else
				{
					lureCardInjector.GetComponent<OnScreenChecker>().Locked = true;
					lureCardInjector.gameObject.SetActive(false);
				}
			}
		}

		private void OnLureCardClicked(LureCardElement lureCardElement)
		{
			if (onCardClickedEvent != null)
			{
				onCardClickedEvent(lureCardElement);
			}
		}

		private void SetupModels(List<LureModel> lureModels)
		{
			for (int i = 0; i < lureCardInjectors.Length; i++)
			{
				// With five injectors and three models, injectors 3 and 4 map to null and are
				// hidden.
				lureModelsDictionary[lureCardInjectors[i]] = i < lureModels.Count ? lureModels[i] : null;
			}
		}
	}	
}
