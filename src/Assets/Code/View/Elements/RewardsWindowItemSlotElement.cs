/*
 * One slot in the rewards window. Setup shows the reward's icon, amount and label, plus a lure
 * card when the reward has one. As an ActionSequence step, Run plays a fanfare and the claim
 * animation. The two private callbacks raise moveToNext and finished.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class RewardsWindowItemSlotElement : SetupableElement<ClaimableRewardItemModel>, ActionSequence
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent rewardIcon;
		[SerializeField]
		private RewardAmountTextContent rewardAmountText;
		[SerializeField]
		private LureCardInjector lureCard;
		[SerializeField]
		private LockitTextContent labelText;
		[SerializeField]
		private Animator animator;
		[SerializeField]
		private ElementVisibilityStateSwitch cardVisibleSwitch;

		public event Action moveToNext;
		public event Action finished;

		public void Run()
		{			
			Sound.PlaySoundEffect(SoundName.PRICE_FANFARE_1, false);
			// The trigger name must match a parameter in the animator's controller.
			animator.SetTrigger("claim");
		}

		protected override void OnModelChanged()
		{
			rewardIcon.AssetBundleEntryModel = model.LargeIcon;
			rewardAmountText.SetAmount(model.Amount);
			labelText.Text = model.TranslationId;
			SetupCard();
		}

		private void SetupCard()
		{
			// Activated before the null check, so the visibility switch alone decides whether the
			// card shows.
			lureCard.Component.ForceActive();
			// A null lure hides the card and leaves its previous content as it was.
			if (model.Lure != null)
			{
				cardVisibleSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
				lureCard.Component.Setup(model.Lure);
			}
			else
			{
				cardVisibleSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
			}
		}

		/// <summary>
		/// Raises moveToNext partway through the claim; this code has no call site for it.
		/// </summary>
		private void OnClaimAnimationPartFinished()
		{
			if(moveToNext != null)
			{
				moveToNext();
			}
		}

		/// <summary>
		/// Raises finished when the claim is done; this code has no call site for it either.
		/// </summary>
		private void OnClaimAnimationFinished()
		{
			if(finished != null)
			{
				finished();
			}
		}
	}
}
