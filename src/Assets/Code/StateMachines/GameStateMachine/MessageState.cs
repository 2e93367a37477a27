using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Model.Reward;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class MessageState : GameState
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			ShowMessage(Game.MessagesManager.DequeueMessage());
		}

		private void ShowMessage(AsynchronousMessage message)
		{
			if (message == null)
			{
				GoBackToPreviousState();
				return;
			}

			switch (message.Type)
			{
				case AsynchronousMessageType.IN_APP_PURCHASE:
					ChangeStateAndRemoveMeFromHistory<InAppPurchaseRewardState>().Setup((InAppPurchaseRewardModel)message);
					break;
				case AsynchronousMessageType.CHAMPIONSHIP:
					ChangeStateAndRemoveMeFromHistory<ChampionshipGratificationState>().Setup((ChampionshipReceivedRewardModel)message);
					break;
				case AsynchronousMessageType.COMPLETED_QUEST:
					ChangeStateAndRemoveMeFromHistory<CompletedQuestRewardState>().Setup((CompletedQuestInfo)message);
					break;
				case AsynchronousMessageType.CHANGE_NAME:
					ChangeStateAndRemoveMeFromHistory<SetPlayerNameState>().Setup((ChangeNameMessage)message);
					break;
				case AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL:
					ChangeStateAndRemoveMeFromHistory<ShowPlayerChangesState>().Setup((PlayerChangesModel)message);
					break;
				case AsynchronousMessageType.COMPLETED_QUEST_TUTOR:
				case AsynchronousMessageType.STARTED_QUEST_TUTOR:
					TutorQuestMessage tutorQuest = (TutorQuestMessage)message;
					ChangeStateAndRemoveMeFromHistory<TutorWindowState>().Setup(tutorQuest.Model.Tutor.LargeIcon, tutorQuest.Texts, false);
					break;
				case AsynchronousMessageType.END_DUEL_SEASON:
					ChangeStateAndRemoveMeFromHistory<EndOfDuelSeasonState>().Setup((EndOfDuelSeasonModel)message);
					break;
				case AsynchronousMessageType.LEVEL_UP:
					ChangeStateAndRemoveMeFromHistory<LevelUpAnimationState>().Setup((LevelUpModel)message);
					break;
				case AsynchronousMessageType.UNLOCK_FISHERY:
					ChangeStateAndRemoveMeFromHistory<FisheryUnlockedState>().Setup((FisheryUnlockedMessage)message);
					break;
				case AsynchronousMessageType.RATE_US:
					ChangeStateAndRemoveMeFromHistory<RateUsState>().Setup(Content.RateUsContentModel);
					break;
				case AsynchronousMessageType.LOGIN_REFUSE_WINDOW:
					ChangeStateAndRemoveMeFromHistory<AccountLoginRefuseState>();
					break;
				case AsynchronousMessageType.SHORT_EVENTS_REWARDS:
					ChangeStateAndRemoveMeFromHistory<ClaimShortEventRewardsWindowState>().Setup(((ShortEventsRewardsMessage)message).Rewards);
					break;
				case AsynchronousMessageType.OFFER_PACK_ARRIVED:
					ChangeStateAndRemoveMeFromHistory<OfferPackPopupState>().Setup(((OfferPackArrivedMessage)message).OfferPack);
					break;
				case AsynchronousMessageType.GEAR_LEVEL_UP:
					ChangeStateAndRemoveMeFromHistory<GearLevelUpAnimationWindowState>().Setup((GearLevelUpMessage)message);
					break;
				case AsynchronousMessageType.CHAMPIONSHIP_PROMOTION:
					ChangeStateAndRemoveMeFromHistory<ChampionshipPromotionWindowState>().Setup((ChampionshipPromotionMessageModel)message);
					break;
				case AsynchronousMessageType.CLAN_DONATION_FINISHED:
					ChangeStateAndRemoveMeFromHistory<ClanDonationSummaryWindowState>().Setup((ClanDonationsFinishedMessage)message);
					break;
				case AsynchronousMessageType.REMOVED_FROM_CLAN:
					ChangeStateAndRemoveMeFromHistory<ClanPlayerRemovedWindowState>().Setup(((RemovedFromClanMessage)message).ClanName);
					break;
				case AsynchronousMessageType.RODO:
					ChangeStateAndRemoveMeFromHistory<RodoWindowState>().Setup(false);
					break;
				case AsynchronousMessageType.GIFT_CODE:
					ChangeStateAndRemoveMeFromHistory<GiftCodeWindowState>().Setup((GiftCodeMessage)message);
					break;
				case AsynchronousMessageType.NEW_CONTENT:
					ChangeStateAndRemoveMeFromHistory<NewContentWindowState>().Setup((NewContentMessage)message);
					break;
				default:
					GoBackToPreviousState();
					break;
			}
		}
	}
}
