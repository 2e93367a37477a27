/*
 * Holds the live state of one duel between the local player and an opponent, from start to result
 * screen. One of three constructors builds it from a tutorial start, an after-login status or a
 * normal start message. Each of these links two DuelPlayerModel instances to each other and relays
 * their updates through this model. Periodic status messages then refresh scores, queue opponent
 * fishing actions and chats, and reschedule the lure hint. A finish message fills in the result,
 * rewards and trophies. Views subscribe to the events and drain the queued items with the Pop
 * methods.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
	public class DuelModel : BaseUpdatableModel
	{
		public event System.Action opponetFishingAction;
		public event System.Action chatFromOpponentArrived;
		public event System.Action chatFromPlayerArrived;
		public event System.Action canChatBeSendChanged;
		public event System.Action showLureHand;
		public event System.Action hideLureHand;

		/// <summary>
		/// Builds an empty duel with Fish left null, so the finish-message Update later creates the
		/// player models itself rather than updating existing ones.
		/// </summary>
		public DuelModel(ContentModel contentModel)
		{
			Fish = null;
			timedBoosterId = null;
			content = contentModel;
			AllChatItems = contentModel.AllDuelChatItems;
		}

		/// <summary>
		/// Tutorial start: the opponent profile is built from the message, LifeTime also sets
		/// EndTimestamp, and only this path marks the duel as a tutorial.
		/// </summary>
		public DuelModel(TutorialDuelStartMessage msg, ContentModel content, PlayerProfileModel playerProfile, List<FishContentModel> fish, List<LureModel> fishLures)
		{
			Fish = fish;
			FishLures = fishLures;
			Player = new DuelPlayerModel(playerProfile, msg.inDuelInfo.fishInDuelIds);
			Opponent = new DuelPlayerModel(new PlayerProfileModel(msg.opponentProfile, content), msg.inDuelInfo.fishInDuelIds);
			Player.Opponent = Opponent;
			Opponent.Opponent = Player;
			FisheryModel = content.GetFishery(msg.fisheryId);
			State = DuelState.IN_PROGRESS;
			timedBoosterId = null;
			this.content = content;
			AllChatItems = content.AllDuelChatItems;
			LifeTime = msg.inDuelInfo.lifeTime;
			isTutorialDuel = true;

			// Any score or profile change on either side is re-raised as an update of this duel
			// model.
			Player.update += SignalUpdate;
			Opponent.update += SignalUpdate;
		}

		/// <summary>
		/// Rejoin after login, with the opponent profile and fishery already resolved by the
		/// caller. Both sides share the duel fish id list, so their score indices line up.
		/// </summary>
		public DuelModel(AfterLoginDuelStatusMessage msg, FisheryContentModel fisheryModel, List<FishContentModel> fish, List<LureModel> fishLures, PlayerProfileModel opponentModel, PlayerProfileModel playerProfile, ContentModel content)
		{
			Fish = fish;
			FishLures = fishLures;
			Player = new DuelPlayerModel(playerProfile, msg.inDuelInfo.fishInDuelIds);
			Opponent = new DuelPlayerModel(opponentModel, msg.inDuelInfo.fishInDuelIds);
			Player.Opponent = Opponent;
			Opponent.Opponent = Player;
			FisheryModel = fisheryModel;
			State = DuelState.IN_PROGRESS;
			timedBoosterId = null;
			this.content = content;
			AllChatItems = content.AllDuelChatItems;
			LifeTime = msg.inDuelInfo.lifeTime;

			Player.update += SignalUpdate;
			Opponent.update += SignalUpdate;
		}

		/// <summary>
		/// Normal start: the opponent and fishery come from the DuelInitModel prepared before the
		/// match.
		/// </summary>
		public DuelModel(DuelStartMessage msg, List<FishContentModel> fish, List<LureModel> fishLures, DuelInitModel opponentModel, PlayerProfileModel playerProfile, ContentModel content)
		{
			this.content = content;
			Fish = fish;
			FishLures = fishLures;
			Player = new DuelPlayerModel(playerProfile, msg.fishIds);
			Opponent = new DuelPlayerModel(opponentModel.Opponent, msg.fishIds);
			Player.Opponent = Opponent;
			Opponent.Opponent = Player;
			FisheryModel = opponentModel.FisheryModel;
			State = DuelState.IN_PROGRESS;
			timedBoosterId = null;
			AllChatItems = content.AllDuelChatItems;

			Player.update += SignalUpdate;
			Opponent.update += SignalUpdate;
		}

		public List<DuelChatItemContentModel> AllChatItems { get; private set; }
		public DuelSettingsModel Settings { get { return content.DuelSettings; } }

		public bool ShoulLureHandBeShown { get { return shoulLureHandBeShown; } }
		public bool IsTutorialDuel { get { return isTutorialDuel; } }
		/// <summary>
		/// The setter raises canChatBeSendChanged only on a real change, so repeated writes of the
		/// same value stay silent.
		/// </summary>
		public bool CanChatBeSend
		{
			get { return canChatBeSend; }
			set
			{
				if (canChatBeSend != value)
				{
					canChatBeSend = value;
					if (canChatBeSendChanged != null) canChatBeSendChanged();
				}
			}
		}

		/// <summary>
		/// The first status message fixes fullDuelTime and later ones leave it alone. The scheduled
		/// lure hint measures elapsed duel time against that value.
		/// </summary>
		public void Update(Game game, DuelStatusMessage msg)
		{
			if (fullDuelTime == null)
			{
				fullDuelTime = msg.lifeTime;
			}

			Player.Update(msg.playerFishScores);
			Opponent.Update(msg.opponentFishScores);
			UpdateFishingAction(game, msg);
			if (msg.opponentChats.Count > 0)
			{
				// Each chat id is resolved by matching Id against AllChatItems and queued for the
				// view, which drains it with PopOpponentChat after the event.
				msg.opponentChats.ForEach(c => opponentChatItems.AddLast(AllChatItems.Find(_c => (_c.Id == c))));

				if (chatFromOpponentArrived != null) chatFromOpponentArrived();
			}

			// Called on every status message, so the hint timer is cancelled and re-armed with a
			// delay computed from the latest LifeTime.
			ScheduleLureHand();
		}

		/// <summary>
		/// Once the player changes the lure, the hint is cancelled and never scheduled again, and a
		/// hint already shown is hidden.
		/// </summary>
		public void NotifyLureChanged()
		{
			wasLureChanged = true;
			Timer.RemoveTask(lureChangedTimerTaskId);
			if (shoulLureHandBeShown)
			{
				shoulLureHandBeShown = false;
				if (hideLureHand != null) hideLureHand();
			}
		}

		private void ScheduleLureHand()
		{
			// The pending task is removed first, so only one hint timer exists at a time.
			Timer.RemoveTask(lureChangedTimerTaskId);
			// The hint needs three things: the lure is unchanged, the player's level is below
			// MaxLevelToShowLureHand, and at least one status message has set fullDuelTime.
			if(!wasLureChanged && Player.Profile.Level < content.DuelSettings.MaxLevelToShowLureHand && fullDuelTime != null)
			{
				// The delay is TimeToShowLureHand minus the elapsed time. For example, with
				// fullDuelTime 120 and LifeTime 100, 20 seconds have passed, so a
				// TimeToShowLureHand of 30 fires the hint after 10.
				lureChangedTimerTaskId = Timer.AddTask(NotifyLureHand, Settings.TimeToShowLureHand - (fullDuelTime.Value - LifeTime));
			}
		}

		private void NotifyLureHand()
		{
			// Setting wasLureChanged here stops ScheduleLureHand from arming the hint again after
			// it has been shown once.
			wasLureChanged = true;
			shoulLureHandBeShown = true;
			if (showLureHand != null) showLureHand();
		}

		/// <summary>
		/// Raises opponetFishingAction once per message at most. It fires if the opponent's fishing
		/// flag flipped, a failed attempt was reported or a fish was caught. Failures and catches
		/// are queued for PopOpponentFishingAction.
		/// </summary>
		private void UpdateFishingAction(Game game, DuelStatusMessage msg)
		{
			bool hasChanged = false;
			if (isOpponentFishing != msg.isOpponentFishing)
			{
				hasChanged = true;
				isOpponentFishing = msg.isOpponentFishing;
			}
			if (msg.hasOpponentFailedFishing)
			{
				hasChanged = true;
				opponentFishingResult.AddLast(new OpponentFishingAction());
			}
			if (msg.caughtFish != null)
			{
				hasChanged = true;
				opponentFishingResult.AddLast(new OpponentFishingAction(game, msg.caughtFish));
			}
			if (hasChanged && opponetFishingAction != null) opponetFishingAction();
		}

		public OpponentFishingAction PopOpponentFishingAction()
		{
			return opponentFishingResult.Pop();
		}

		public DuelChatItemContentModel PopOpponentChat()
		{
			return opponentChatItems.Pop();
		}

		/// <summary>
		/// Queues the player's own chat and starts a cooldown. Sending is disabled, then re-enabled
		/// by a timer after MinimalTimeBetweenChatMessages. Any earlier re-enable task is removed,
		/// so a new message restarts the full wait.
		/// </summary>
		public void NotifyPlayerChat(string id)
		{
			playerChatItems.AddLast(AllChatItems.Find(c => (c.Id == id)));
			Timer.RemoveTask(canChatBeSendTimerTaskId);
			if (chatFromPlayerArrived != null) chatFromPlayerArrived();
			CanChatBeSend = false;
			canChatBeSendTimerTaskId = Timer.AddTask(() => {CanChatBeSend = true;}, Settings.MinimalTimeBetweenChatMessages);
		}

		public DuelChatItemContentModel PopPlayerChat()
		{
			return playerChatItems.Pop();
		}

		public void Update(
				DuelFinishedMessage msg, 
				ClaimableRewardModel reward, 
				ClaimableRewardModel duelReward, 
				List<FishContentModel> fish, 
				List<LureModel> fishLures, 
				PlayerProfileModel opponentProfile, 
				PlayerProfileModel playerProfile,
				FisheryContentModel fisheryModel,
				LeagueContentModel previousLeague,
				LeagueContentModel finishLeague,
				ContentModel content
		)
		{
			// The lure hint is no longer relevant once the duel has finished.
			Timer.RemoveTask(lureChangedTimerTaskId);
			// Fish is null only for a model made by the content-only constructor, so the player
			// models must be created here. Otherwise the existing ones receive the final profiles.
			if (Fish == null)
			{
				Fish = fish;
				Player = new DuelPlayerModel(playerProfile, msg.fishIds);
				Opponent = new DuelPlayerModel(opponentProfile, msg.fishIds);
				FishLures = fishLures;
			} else
			{
				// The opponent's avatar, already loaded on the old profile, is copied onto the new
				// profile so it need not be loaded again.
				var oppAvatar = Opponent.Profile.Avatar;
				Player.Update(playerProfile);
				Opponent.Update(opponentProfile);
				if (oppAvatar != null) Opponent.Profile.UpdateAvatar(oppAvatar);
			}
			Player.Update(msg.playerFishScores);
			Opponent.Update(msg.opponentFishScores);
			Player.Opponent = Opponent;
			Opponent.Opponent = Player;
			FisheryModel = fisheryModel;
			State = DuelState.FINISHED;
			Result = Convert(msg.result);
			GainTrophies = msg.gainTrophies;
			OpponentCanceled = msg.opponentCanceled;
			Reward = reward;
			Player.update += SignalUpdate;
			Opponent.update += SignalUpdate;

			// SC reward defaults to 0 when there is no reward.
			ScReward = reward != null ? (uint)reward.SC : 0;
			DuelReward = duelReward;
			// Only the booster id is kept. Booster looks the content up again on each read.
			if (duelReward != null && duelReward.TimedBooster != null)
			{
				timedBoosterId = duelReward.TimedBooster.Id;
			}
			PreviousThropies = msg.previousThropies;
			FinishThropies = msg.finishThropies;
			PreviousLeague = previousLeague;
			FinishLeague = finishLeague;
			ReachLevel = msg.reachLimit;
			OpponentPerks = BasePerkModel.CreateFromSimpleGearInfo(msg.opponentGearInfo, content);
			// Premium opponent gear shows its premium duel icon, otherwise the basic one.
			OpponentGearIcon = msg.opponentGearInfo.isPremium ? content.GetGear(msg.opponentGearInfo.gearId).PremiumDuelIcon : content.GetGear(msg.opponentGearInfo.gearId).BasicDuelIcon;
			EarnedAnchors = msg.playerEarnedAnchors;
			EarnedClanAnchors = msg.playerEarnedClanAnchors;
			CanParticipateInChest = msg.canParticipateInchest;

			// A single update is raised once every result field is set.
			SignalUpdate();
		}

		public DuelPlayerModel Player { get; private set; }
		public DuelPlayerModel Opponent { get; private set; }
		public FisheryContentModel FisheryModel { get; private set; }
		public List<FishContentModel> Fish { get; private set; }
		public List<LureModel> FishLures { get; private set; }
		public int PreviousThropies { get; private set; }
		public int FinishThropies { get; private set; }
		public LeagueContentModel PreviousLeague { get; private set; }
		public LeagueContentModel FinishLeague { get; private set; }

		/// <summary>
		/// Setting LifeTime also fixes EndTimestamp on the Timer clock. For example, 90 seconds
		/// left at TimeFromStart 50 gives an EndTimestamp of 140.
		/// </summary>
		public int LifeTime
		{
			get { return lifeTime; }
			set
			{
				EndTimestamp = Timer.TimeFromStart + value;
				UpdateValue(ref lifeTime, value);
			}
		}

		public DuelState State { get; private set; }
		public DuelWinningStatus Result { get; private set; }
		public int GainTrophies { get; private set; }
		public bool OpponentCanceled { get; private set; }
		public ClaimableRewardModel Reward { get; private set; }
		public ClaimableRewardModel DuelReward { get; private set; }
		public uint ScReward { get; private set; }
		public float EndTimestamp { get; private set; }
		public bool ReachLevel { get; private set; }
		public int EarnedAnchors { get; private set; }
		public bool CanParticipateInChest { get; private set; }
		public int EarnedClanAnchors { get; private set; }
		public bool IsOpponentFishing { get { return isOpponentFishing; } }

		/// <summary>
		/// Maps the protocol result to the view enum, and any value other than the two winning
		/// cases becomes DRAW.
		/// </summary>
		private DuelWinningStatus Convert(DuelResult result)
		{
			switch (result)
			{
			case DuelResult.PLAYER_WINNING:
				return DuelWinningStatus.PLAYER_WINNING;
			case DuelResult.OPPONENT_WINING:
				return DuelWinningStatus.OPPONENT_WINING;
			default:
				return DuelWinningStatus.DRAW;
			}
		}

		public TimedBoosterContentModel Booster { get { return timedBoosterId == null ? null : content.GetTimedBooster(timedBoosterId); } }
		public List<BasePerkModel> OpponentPerks { get; private set; }
		public AssetBundleEntryModel OpponentGearIcon { get; private set; }

		private bool isOpponentFishing;
		private int lifeTime;
		private LinkedList<DuelChatItemContentModel> opponentChatItems = new LinkedList<DuelChatItemContentModel>();
		private LinkedList<DuelChatItemContentModel> playerChatItems = new LinkedList<DuelChatItemContentModel>();
		private LinkedList<OpponentFishingAction> opponentFishingResult = new LinkedList<OpponentFishingAction>();
		private bool shoulLureHandBeShown;
		private bool wasLureChanged;
		private bool canChatBeSend = true;
		private int lureChangedTimerTaskId;
		private int canChatBeSendTimerTaskId = Timer.UNINITIALIZED_TASK_ID;
		private float? fullDuelTime;
		private bool isTutorialDuel;
		private ContentModel content;
		private string timedBoosterId;
		public void NotifyUpdate() {SignalUpdate();}
	}
}
