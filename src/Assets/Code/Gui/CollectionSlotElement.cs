/*
 * Shows one fish collection as a slot: its translated name, one trophy per fish and a reward
 * sub-slot, switching to a claim look when the collection is ready to claim. OnModelChanged sets
 * the parts that follow a new collection, and OnModelUpdated refreshes the fish trophies and the
 * slot state. A claim raised by the reward sub-slot is passed on through this slot's own
 * claimedReward with the collection id.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Gui
{
	public class CollectionSlotElement : UpdatableElement<FishCollectionModel>
	{
		private const int FISH_SLOTS_AMOUNT = 3;

		[SerializeField] private List<FishTrophieElementInjector> fishTrophieElementInjectors;
		[SerializeField] private CollectionSlotStateSwitch collectionSlotStateSwitch;
		[SerializeField] private CollectionRewardSlotInjector collectionRewardSlotInjector;
		[SerializeField] private LockitTextContent slotNameText;

		/// <summary>
		/// Raised with the collection id when the reward sub-slot reports a claim; no-op when
		/// nothing is subscribed.
		/// </summary>
		public Action<string> claimedReward;

		public void ShowClaimRewardAnimation()
		{
			collectionRewardSlotInjector.Component.ShowClaimRewardAnimation();
		}

		/// <summary>
		/// Null while no collection model is assigned, so callers can match slots by id safely
		/// before setup.
		/// </summary>
		public string CollectionId
		{
			get { return model != null ? model.Id : null; }
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			slotNameText.Text = model.TranslationId;
			collectionRewardSlotInjector.Component.Setup(model);
		}

		/// <summary>
		/// Every trophy injector is set up, not just those with a fish: ElementAtOrDefault yields
		/// the default value past the end, e.g. with 3 injectors and 2 fish the third gets the
		/// default, clearing any fish it showed before.
		/// </summary>
		protected override void OnModelUpdated()
		{
			for (int i = 0; i < fishTrophieElementInjectors.Count; i++)
			{
				fishTrophieElementInjectors[i].Component.Setup(model.Fish.ElementAtOrDefault(i));
			}

			// Only READY_TO_CLAIM selects the claim look; every other state, including completed,
			// falls back to BASIC.
			collectionSlotStateSwitch.Switch(model.State == ClaimableModelState.READY_TO_CLAIM
				? CollectionSlotStateSwitch.State.CLAIM_REWARD
				: CollectionSlotStateSwitch.State.BASIC);
		}

		private void Awake()
		{
			// Subscribed once in Awake, so the forwarding works from the first claim on and is not
			// doubled by model changes.
			collectionRewardSlotInjector.Component.claimedReward += OnClaimedReward;
		}

		private void OnClaimedReward(string collectionId)
		{
			if (claimedReward != null)
			{
				claimedReward(collectionId);
			}
		}
	}
}
