/*
 * Displays one clan wall request for lure cards and lets the player donate to it. OnModelUpdated
 * fills in the author, fish name, timer, a given-versus-limit progress bar and the player's
 * spare-card count. Donating is enabled only when the request is available, not closed, and the
 * player holds more than one of the lure. Clicking donate resets the reward animations and raises
 * donate. ShowDonationReward then shows the SC and XP earned. Both paths share one scheduled task
 * that hides the animations after animationTime seconds.
 */
using System;
using UnityEngine;
using Dallato;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements {
	public class ClanCardRequestWallElement : UpdatableElement<ClanCardRequestWallMessage> {

		public event Action<ClanCardRequestWallMessage> donate;

		[SerializeField]
		private TextContent authorName;

		[SerializeField]
		private LockitTextContent fishName;

		[SerializeField]
		private TimerTextContent timer;

		[SerializeField]
		private TextContent yourCardsAmountText;

		[SerializeField]
		private ProgressBar progressBar;

		[SerializeField]
		private Gui.Button donateButtonu;

		[SerializeField]
		private LureCardThumbnailElementInjector thumbnail;

		[SerializeField]
		private ElementVisibilityStateSwitch scRewardAnimation;

		[SerializeField]
		private TextContent scRewardAmountText;

		[SerializeField]
		private ElementVisibilityStateSwitch xpRewardAnimation;

		[SerializeField]
		private TextContent xpRewardAmountText;

		[SerializeField]
		private float animationTime = 0.5f;

		/// <summary>
		/// At most one hide task is pending, because each new schedule first removes the previous
		/// one. OnDestroy removes it too, so it is not left pending after the element is gone.
		/// </summary>
		private int timerTaskId;

		public void ShowDonationReward(ClaimableRewardModel reward) {
			// Each reward is shown only if its amount is positive. A zero amount leaves that
			// animation as it was.
			if (reward.SC > 0) {
				scRewardAmountText.Text = reward.SC.ToString();
				scRewardAnimation.Visible = true;
			} 
			if(reward.EXP > 0) {
				xpRewardAmountText.Text = reward.EXP.ToString();
				xpRewardAnimation.Visible = true;
			}
			Timer.RemoveTask(timerTaskId);
			timerTaskId = Timer.AddTask(StopAnimations, animationTime);
		}

		private void Awake() {
			donateButtonu.clicked += OnDonateButtonClicked;
		}

		protected override void OnDestroy() {
			base.OnDestroy();
			Timer.RemoveTask(timerTaskId);
		}

		protected override void OnModelUpdated() {
			authorName.Text = model.Author.Name;
			fishName.Text = model.Lure.Fish.TranslationId;
			timer.Timestamp = model.MessageTime.Timestamp;
			progressBar.MinValue = 0;
			progressBar.MaxValue = model.Limit;
			progressBar.CurrentValue = model.CurrentGiven;
			yourCardsAmountText.Text = GetYourCardsAmountText();
			thumbnail.Component.Setup(model.Lure);
			donateButtonu.SetEnabled(model.Available && !model.Closed && model.Lure.Amount > 1);
		}

		private void OnDonateButtonClicked(Assets.Code.Gui.Button button) {
			xpRewardAnimation.Switch(ElementVisibilityStateSwitch.State.BASIC);
			scRewardAnimation.Switch(ElementVisibilityStateSwitch.State.BASIC);
			Timer.RemoveTask(timerTaskId);
			timerTaskId = Timer.AddTask(StopAnimations, animationTime);
			if(donate != null) {
				donate(model);
			}
		}

		private string GetYourCardsAmountText() {
			// E.g. with 3 spare lures and a FusionQuantity of 4, level 0 shows "3/5", max level
			// shows "3" and any other level shows "3/4".
			if(model.Lure.Level == 0) {
				return model.SpareLures + "/" + (model.Lure.NextUpgrade.FusionQuantity + 1);
			} else if(model.Lure.Level == model.Lure.MaxLevel) {
				return model.SpareLures.ToString();
			} else {
				return model.SpareLures + "/" + model.Lure.NextUpgrade.FusionQuantity;
			}
		}

		private void StopAnimations() {
			scRewardAnimation.Visible = false;
			xpRewardAnimation.Visible = false;
		}
	}
}
