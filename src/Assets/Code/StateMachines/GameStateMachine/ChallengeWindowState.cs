/*
 * Shows the current fishing challenge. Resume subscribes to challenge, payment and window events,
 * sends ranking and status requests, and refreshes the window with input blocked behind a
 * throbber. Pause undoes the subscriptions. The status is fetched first and the ranking only if
 * the challenge is still running; input is unlocked once either branch finishes. An ended status
 * sends the game back to the main screen. The lure from the record panel is kept for the
 * fish-details button. A bundle is bought with either an in-app price or the shop, depending on
 * the bundle content.
 */
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChallengeWindowState : WindowState<ChallengeWindow>
	{
		/// <summary>
		/// Lure shown in the record panel. It is reassigned each time the ranking is set up and is
		/// null until the first setup.
		/// </summary>
		private LureModel lureModel;

		protected override void OnResumeState()
		{
			base.OnResumeState();

			Game.ChallengesManager.rankingReply += SetupRanking;
			Game.ChallengesManager.statusReceived += OnStatusReceived;
			window.fishDetailsClicked += OnFishDetailsClicked;
			window.claimButtonClicked += OnClaimButtonClicked;
			window.buyBundleClicked += OnBuyButtonClicked;
			Game.PaymentManager.rewardReceived += OnBuySuccess;
			window.facebookConnectButtonClicked += OnFacebookButtonClicked;
			window.rewardButtonClicked += OnRewardButtonClicked;

			// The rankingReply and statusReceived handlers are subscribed above, before these
			// requests go out.
			Game.ChallengesManager.SendRankingRequestTask();
			Game.ChallengesManager.SendStatusRequestTask();
			RefreshWindow();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			Game.ChallengesManager.rankingReply -= SetupRanking;
			Game.ChallengesManager.statusReceived -= OnStatusReceived;
			window.fishDetailsClicked -= OnFishDetailsClicked;
			window.claimButtonClicked -= OnClaimButtonClicked;
			window.buyBundleClicked -= OnBuyButtonClicked;
			Game.PaymentManager.rewardReceived -= OnBuySuccess;
			window.facebookConnectButtonClicked -= OnFacebookButtonClicked;
			window.rewardButtonClicked -= OnRewardButtonClicked;

			Game.ChallengesManager.Pause();
		}

		private void RefreshWindow()
		{
			// Input stays blocked until OnStatusInit sees an ended challenge or OnRankingInit
			// finishes. Both paths hide the throbber and unlock input.
			Root.GetInstance().BlockInput();

			window.ToggleThrobber(true);
			window.SetupContent(GetContentModel());

			Game.ChallengesManager.GetCurrentStatus((x) => OnStatusInit(x));
		}
		/// <summary>
		/// Chains the startup load: a running challenge goes on to fetch the ranking, and an ended
		/// one stops here. In both cases the status is applied last, which for an ended challenge
		/// leaves for the main screen.
		/// </summary>
		private void OnStatusInit(ChallengeStatusModel status)
		{
			if (status.State != ChallengeStatusReply.State.CHALLENGE_ENDED)
			{
				Game.ChallengesManager.GetCurrentRanking((x) => OnRankingInit(x));
			}
			else
			{
				window.ToggleThrobber(false);
				Root.GetInstance().UnlockInput();
			}

			SetupStatus(status);
		}

		private void OnRankingInit(ChallengeRankingModel model)
		{
			SetupRanking(model);

			window.ToggleThrobber(false);
			Root.GetInstance().UnlockInput();

			// The bundle offer is shown only after the ranking has loaded, and only when the
			// stored status is BUNDLE_PROPOSED.
			if (Game.ChallengesManager.Status.State == ChallengeStatusReply.State.BUNDLE_PROPOSED) 
			{
				SetupShopBundle();
			}
		}

		private void OnFacebookButtonClicked()
		{
			Game.FacebookManager.ConnectWithFacebook(() => OnFacebookConnected(), () => {});
		}

		private void OnRewardButtonClicked()
		{
			var status = Game.ChallengesManager.Status;
			var rankingRewards = Game.ChallengesManager.GetRewards(status.Id);
			// Takes the first reward band whose MinPlace..MaxPlace range contains the player's
			// place, inclusive at both ends. For example, place 7 matches a band from 5 to 10. The
			// result is null when no band matches.
			var currentReward = rankingRewards.FirstOrDefault(x => status.Place >= x.MinPlace && status.Place <= x.MaxPlace);

			ChangeState<RankingRewardWindowState>().
				Setup(Game.ChallengesManager.GetRewards(status.Id), currentReward);
		}

		private void OnFacebookConnected()
		{
			// Turns off the connect button on every ranking entry and notifies each profile model,
			// then rebuilds the ranking display from the stored ranking.
			Game.ChallengesManager.Ranking.Entries.ForEach(x =>
			{
				x.SetupFacebookConnectButton(false);
				x.PlayerProfileModel.NotifyChanged();
			});
			SetupRanking(Game.ChallengesManager.Ranking);
		}

		private void OnFishDetailsClicked()
		{
			CardAlbumWindowState.OpenCardAlbum(lureModel);
		}

		private void OnClaimButtonClicked()
		{
			Game.ChallengesManager.SendClaimRewardRequest();
		}

		/// <summary>
		/// Does nothing once the stored status is CHALLENGE_ENDED, including for late rankingReply
		/// events.
		/// </summary>
		private void SetupRanking(ChallengeRankingModel model)
		{
			if (Game.ChallengesManager.Status.State != ChallengeStatusReply.State.CHALLENGE_ENDED)
			{
				window.SetupRanking(model);
				SetupRecordPanel(model.PlayerRecord, model.ChallengeContentModel);
			}
		}

		private void SetupRecordPanel(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
		{
			lureModel = RetriveLure(recordModel, challengeContentModel);
			window.SetupRecordPanel(recordModel, challengeContentModel, lureModel);
		}

		/// <summary>
		/// Lure choice, in order: a whole-fishery challenge uses the fishery's default lure.
		/// Without a player record it uses the lure of the challenge's fish. Otherwise it uses the
		/// lure of the fish in the record. All three are looked up in the player's backpack.
		/// </summary>
		private LureModel RetriveLure(ChallengeRecordModel recordModel, ChallengeContentModel challengeContentModel)
		{
			if (challengeContentModel.IsWholeFisheryActive())
			{
				return Game.PlayerManager.Player.Backpack.GetLure(Content.GetFishery(challengeContentModel.FisheryId).DefaultLure.Id);
			}
			if (recordModel == null)
			{
				return Game.PlayerManager.Player.Backpack.GetLure(Content.GetFish(challengeContentModel.FishId).Lure.Id);
			}
			return Game.PlayerManager.Player.Backpack.GetLure(Content.GetFish(recordModel.FishId).Lure.Id);
		}

		private void OnStatusReceived(ChallengeStatusModel model)
		{
			SetupStatus(model);
		}

		private void SetupStatus(ChallengeStatusModel model)
		{
			// An ended challenge leaves this window for the main screen instead of updating the
			// status display.
			if (model.State == ChallengeStatusReply.State.CHALLENGE_ENDED)
			{
				Game.GameStateMachine.BackToMainscreen(true);
			}
			else
			{
				window.SetupStatus(model);
			}
		}

		private void SetupShopBundle()
		{
			var shopBoundle = Game.OfferPackManager.GetChallengeBundle(GetContentModel().Bundle.Id);
			window.SetupShopBundle(shopBoundle);
		}

		private void OnBuyButtonClicked()
		{
			var contentModel = GetContentModel();

			// In-app bundles go through the payment manager using the challenge's in-app price.
			// All other bundles are wrapped as a shop item and bought through the shop manager.
			// Both paths share the same success and failure callbacks.
			if (contentModel.Bundle.UseInAppPrice)
			{
				Game.PaymentManager.BuyItem(Content.GetChallenge(Game.ChallengesManager.Status.Id).Bundle.InAppPrice, OnBuySuccess, OnBuyFailed);
			}
			else
			{
				Game.ShopManager.Buy(new ShopBundleShopItemModel(new ShopBundleModel(contentModel.Bundle)), OnBuySuccess, OnBuyFailed);
			}
		}

		private ChallengeContentModel GetContentModel()
		{
			// With no status id, a newly constructed empty content model is returned instead of a
			// content lookup.
			ChallengeContentModel contentModel = new ChallengeContentModel();
			if (Game.ChallengesManager.Status.Id != null)
			{
				contentModel = Content.GetChallenge(Game.ChallengesManager.Status.Id);
			}
			return contentModel;
		}

		/// <summary>
		/// A successful purchase unlocks input, refreshes the bundle offer, and opens the bundle
		/// reward state with the received reward.
		/// </summary>
		private void OnBuySuccess(ClaimableRewardModel reward)
		{
			Root.GetInstance().UnlockInput();
			SetupShopBundle();
			ChangeState<ChallengeBundleRewardState>().Setup(new ChallengeBundleRewardModel(reward));
		}

		private void OnBuyFailed()
		{
			Root.GetInstance().UnlockInput();
		}

		/// <summary>
		/// This parameterless overload only unlocks input. It does not refresh the bundle or open a
		/// reward state.
		/// </summary>
		private void OnBuySuccess()
		{
			Root.GetInstance().UnlockInput();
		}
	}
}
