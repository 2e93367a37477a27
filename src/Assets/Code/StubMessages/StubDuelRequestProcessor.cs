/*
 * Plays the server side of a one-on-one duel in-process. Each ProcessRequest overload takes a
 * request and appends replies or pushed messages to the shared result list. The calls move a
 * private state machine from Idle through Matching, WaitForConfirmation, ChooseFish and Game, then
 * back to Idle. DuelRefreshRequest works as a poll, and each state's ping handler only emits a
 * message once the flags it waits on are set. Opponent-side flags and scores are set by the
 * StubEditorMethod hooks, so a tester drives the opponent by hand between polls.
 */
using Assets.Code.Model.Proto;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.StubMessages
{
	public class StubDuelRequestProcessor : Managers.Network.StubRequestProcessor
	{
		/// <summary>
		/// Phases of one duel; EnterToDuelRequest only succeeds in Idle, and kick-out, exit and
		/// every finished game lead back there.
		/// </summary>
		private enum MatchingState
		{
			Idle,
			Matching,
			WaitForConfirmation,
			ChooseFish,
			Game,
		}

		/// <summary>
		/// Seconds of play counted from the DuelStartMessage; ProcessPingGame compares the
		/// real-time clock against the end time derived from it.
		/// </summary>
		[SerializeField] private float fullDuelTime = 120.0f;
		[SerializeField] private string[] fishAvailableForPlayer = { "hogfish", "blacknose.shark", "tiger_sorubim" };
		[SerializeField] private string fishery = "florida.inshore";
		/// <summary>
		/// Catch reported for the opponent in the next DuelStatusMessage after OpponentFishSuccess
		/// sets its flag.
		/// </summary>
		[SerializeField] private OpponentFishData nextOpponentFish;
		[SerializeField] private string opponentCountry = "US";
		[SerializeField] private string opponentLeagueId = "rank_1_roach";
		[SerializeField] private string opponentName = "Bazyliszek";
		[SerializeField] private int opponentThropies = 2987;
		[SerializeField] private string opponentFish = "lane.snapper";
		/// <summary>
		/// Added on a win or draw, subtracted on a loss or when the player gives up.
		/// </summary>
		[SerializeField] private int thropiesReward = 40;
		[SerializeField] private uint scReward = 100;
		[SerializeField] private int globalCount = 12;
		[SerializeField] private int countryCount = 8;
		[SerializeField] private int previousLeagueCount = 10;
		[SerializeField] private bool hasPreviousLeague = true;
		[SerializeField] private int timeToEndLeague = 10000;
		/// <summary>
		/// Sent in one status message after SendChatFromOpponent sets its flag; several calls
		/// before a poll still send the list once.
		/// </summary>
		[SerializeField] private string[] nextChatId = { "emot_smile" };

		private MatchingState state = MatchingState.Idle;
		/// <summary>
		/// Value of Time.realtimeSinceStartup at which the game ends; ForceFinish moves it to the
		/// present so the next poll finishes the duel.
		/// </summary>
		private float endTime = 0.0f;
		private bool opponentMatched = false;
		private bool kickOut = false;
		private bool playerConfirmed = false;
		private bool opponentConfirmed = false;
		private bool playerFishChoosen = false;
		private bool opponentFishChoosen = false;
		/// <summary>
		/// Set by RandomPlayerFish so the ChooseFish poll picks a fish for the player if none was
		/// selected.
		/// </summary>
		private bool randomPlayerFish = false;
		/// <summary>
		/// Fish offered in the current duel; SelectDuelFishRequest rejects any id outside this
		/// list.
		/// </summary>
		private List<string> allPlayerFish;
		/// <summary>
		/// Three slots per side, created by EnterToDuelRequest; score messages pair slot i with
		/// fishList[i].
		/// </summary>
		private List<int> playerPoints;
		private List<int> opponentPoints;
		/// <summary>
		/// Player fish first, then opponent fish, as sent in DuelStartMessage; its count bounds
		/// every score loop.
		/// </summary>
		private List<string> fishList;
		private string playerFishId = string.Empty;
		private string opponentFishId = string.Empty;
		private string lastFish;
		private bool opponentGiveUp = false;
		private bool playerGiveUp = false;
		private bool isOpponentFishing = false;
		private bool opponentFishFail = false;
		private bool opponentFishSuccess = false;
		private bool opponentSendChat = false;
		/// <summary>
		/// Built once both sides confirm and attached to every DuelFinishedMessage of that duel.
		/// </summary>
		private PlayerGeneralInfo opponentProfile;

		/// <summary>
		/// Starts matchmaking only from Idle, clearing the per-duel flags and zeroing both score
		/// lists; in any other state the reply is false and nothing changes.
		/// </summary>
		public void ProcessRequest(EnterToDuelRequest request, List<ProtoBuf.IExtensible> result)
		{
			EnterToDuelReply reply = new EnterToDuelReply();

			if (this.state == MatchingState.Idle)
			{
				this.state = MatchingState.Matching;
				reply.result = true;

				this.opponentMatched = false;
				this.kickOut = false;
				this.playerConfirmed = false;
				this.opponentConfirmed = false;
				this.playerFishChoosen = false;
				this.opponentFishChoosen = false;
				this.randomPlayerFish = false;
				// Three zeroed slots, matching the fixed index range 0 to 2 used by PlayerFishing
				// and OpponentFishing.
				this.playerPoints = new List<int>(new int[3]);
				this.opponentPoints = new List<int>(new int[3]);
				this.opponentGiveUp = false;
				this.playerGiveUp = false;
			}
			else
				reply.result = false;

			result.Add(reply);
		}

		public void ProcessRequest(DuelRefreshRequest request, List<ProtoBuf.IExtensible> result)
		{
			// An empty DuelRefreshReply always goes first; in Idle it is the only message
			// returned.
			result.Add(new DuelRefreshReply());

			if (this.state == MatchingState.Matching)
				ProcessPingMatching(request, result);
			else if (this.state == MatchingState.WaitForConfirmation)
				ProcessPingWaitingForConfirmation(request, result);
			else if (this.state == MatchingState.ChooseFish)
				ProcessPingChooseFish(request, result);
			else if (this.state == MatchingState.Game)
				ProcessPingGame(request, result);
		}

		private void ProcessPingMatching(DuelRefreshRequest request, List<ProtoBuf.IExtensible> result)
		{
			// opponentMatched is checked before kickOut, so if both are set the player is matched
			// rather than removed.
			if (this.opponentMatched)
			{
				result.Add(new OpponentFoundMessage());
				this.state = MatchingState.WaitForConfirmation;
			}
			else if (this.kickOut)
			{
				result.Add(new RemovedFromQueueMessage());
				this.state = MatchingState.Idle;
			}
		}

		private void ProcessPingWaitingForConfirmation(DuelRefreshRequest request, List<ProtoBuf.IExtensible> result)
		{
			// Waits until both ConfirmDuelRequest and OpponentConfirmed have run. Each configured
			// fish is then offered, flagged as in the championship with a 50% chance, and the
			// state moves to ChooseFish.
			if (this.playerConfirmed && this.opponentConfirmed)
			{
				SelectDuelFishMessage msg = new SelectDuelFishMessage();

				msg.fisheryId = fishery;
				foreach (string fish in fishAvailableForPlayer)
				{
					msg.fish.Add(new DuelSelectFishInfo() { fishId = fish, fishInChampionship = UnityEngine.Random.value < 0.5f });
				}

				this.opponentProfile = new PlayerGeneralInfo();
				this.opponentProfile.country = this.opponentCountry;
				this.opponentProfile.id = "user_id";
				this.opponentProfile.leagueId = this.opponentLeagueId;
				this.opponentProfile.name = this.opponentName;
				this.opponentProfile.throphies = this.opponentThropies;
				msg.opponentProfile = this.opponentProfile;

				// The choice timeout comes from the shared content settings, not from a field of
				// this class.
				msg.timeForChoose = this.content.DuelSettings.FishChooseTimeout;

				// Kept so that manual and random player picks draw only from the fish just
				// offered.
				this.allPlayerFish = new List<string>(msg.fish.ConvertAll(info => info.fishId));

				result.Add(msg);
				this.state = MatchingState.ChooseFish;
			}
		}

		private void ProcessPingChooseFish(DuelRefreshRequest request, List<ProtoBuf.IExtensible> result)
		{
			// The start check runs before the random pick below, so a fish picked randomly on this
			// poll only starts the game on the next poll.
			if (this.playerFishChoosen && this.opponentFishChoosen)
			{
				DuelStartMessage msg = new DuelStartMessage();
				msg.fishIds.Add(playerFishId);
				msg.fishIds.Add(opponentFishId);
				fishList = new List<string>(msg.fishIds);
				result.Add(msg);
				this.state = MatchingState.Game;
				this.endTime = Time.realtimeSinceStartup + this.fullDuelTime;
				// Set after the message was added to result, and it still goes out because the
				// list holds the same object. Right after endTime is set this is fullDuelTime, for
				// example 120.
				msg.lifeTime = (int)Mathf.Max(0, (this.endTime - Time.realtimeSinceStartup));
			}

			if (!this.playerFishChoosen && randomPlayerFish)
			{
				ChosenDuelFishMessage msg = new ChosenDuelFishMessage();
				this.playerFishChoosen = true;
				msg.result = true;
				// Random.Range with int arguments excludes the upper bound, so any index from 0 to
				// Count-1 can be drawn.
				msg.fishId = allPlayerFish[UnityEngine.Random.Range(0, this.allPlayerFish.Count)];
				this.playerFishId = msg.fishId;
				result.Add(msg);
			}
		}

		private void ProcessPingGame(DuelRefreshRequest request, List<ProtoBuf.IExtensible> result)
		{
			// The give-up flags win over the clock: a player give-up ends as an opponent win, an
			// opponent give-up as a player win, and otherwise the sums decide once time runs out.
			float timeLeft = this.endTime - Time.realtimeSinceStartup;

			if (playerGiveUp)
			{
				DuelFinishedMessage closeMessages = new DuelFinishedMessage();
				// Giving up costs the full trophy amount, whatever the scores are.
				closeMessages.gainTrophies = -thropiesReward;
				closeMessages.opponentCanceled = true;
				closeMessages.result = DuelResult.OpponentWin;
				this.state = MatchingState.Idle;
				var resourceReward = new ResourceReward();
				resourceReward.amount = scReward;
				resourceReward.type = ResourceType.Sc;
				closeMessages.opponentProfile = this.opponentProfile;
				closeMessages.fisheryId = fishery;
				for (int i = 0; i < this.fishList.Count; ++i)
				{
					DuelFishScore score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.playerPoints[i];
					closeMessages.playerFishScores.Add(score);

					score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.opponentPoints[i];
					closeMessages.opponentFishScores.Add(score);
				}

				closeMessages.timedBooster = false;
				string leagueId = opponentLeagueId;
				closeMessages.previousLeague = leagueId;
				closeMessages.finishLeague = leagueId;
				closeMessages.opponentGearInfo = new GearSimpleInfo();
				closeMessages.opponentGearInfo.gearId = this.game.FisheryManager.GetFishery(fishery).GearModel.Id;
				closeMessages.opponentGearInfo.isPremium = false;
				closeMessages.opponentGearInfo.level = 3;

				result.Add(closeMessages);
				return;
			}

			if (opponentGiveUp)
			{
				DuelFinishedMessage closeMessages = new DuelFinishedMessage();
				closeMessages.gainTrophies = thropiesReward;
				closeMessages.opponentCanceled = true;
				closeMessages.result = DuelResult.PlayerWin;
				this.state = MatchingState.Idle;
				var resourceReward = new ResourceReward();
				resourceReward.amount = scReward;
				resourceReward.type = ResourceType.Sc;
				closeMessages.opponentProfile = this.opponentProfile;
				closeMessages.fisheryId = fishery;
				for (int i = 0; i < this.fishList.Count; ++i)
				{
					DuelFishScore score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.playerPoints[i];
					closeMessages.playerFishScores.Add(score);

					score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.opponentPoints[i];
					closeMessages.opponentFishScores.Add(score);
				}

				// Unlike the player give-up branch, an opponent give-up grants the timed booster.
				closeMessages.timedBooster = true;
				string leagueId = opponentLeagueId;
				closeMessages.previousLeague = leagueId;
				closeMessages.finishLeague = leagueId;
				closeMessages.opponentGearInfo = new GearSimpleInfo();
				closeMessages.opponentGearInfo.gearId = this.game.FisheryManager.GetFishery(fishery).GearModel.Id;
				closeMessages.opponentGearInfo.isPremium = false;
				closeMessages.opponentGearInfo.level = 3;

				result.Add(closeMessages);
				return;
			}

			// While time remains, reports per-fish scores for both sides. The one-shot opponent
			// events below are cleared once sent, so each appears in a single status message.
			if (timeLeft > 0.0f)
			{
				DuelStatusMessage msg = new DuelStatusMessage();
				List<DuelFishScore> playerPointsList = new List<DuelFishScore>();
				List<DuelFishScore> opponentPointsList = new List<DuelFishScore>();

				for (int i = 0; i < this.fishList.Count; ++i)
				{
					playerPointsList.Add(new DuelFishScore() { fishId = this.fishList[i], score = this.playerPoints[i] });
					opponentPointsList.Add(new DuelFishScore() { fishId = this.fishList[i], score = this.opponentPoints[i] });
				}

				msg.playerFishScores.AddRange(playerPointsList);
				msg.opponentFishScores.AddRange(opponentPointsList);
				// Truncated to whole seconds, so 37.8 seconds left becomes 37.
				msg.lifeTime = (int)Mathf.Max(timeLeft, 0f);
				msg.isOpponentFishing = this.isOpponentFishing;

				if (opponentFishFail)
				{
					msg.hasOpponentFailedFishing = this.opponentFishFail;
					this.opponentFishFail = false;
				}

				if (opponentFishSuccess)
				{
					msg.caughtFish = this.nextOpponentFish.ToProto();
					this.opponentFishSuccess = false;
				}

				if (opponentSendChat)
				{
					opponentSendChat = false;
					msg.opponentChats.AddRange(nextChatId);
				}

				result.Add(msg);
			}
			else
			{
				DuelFinishedMessage finishMessage = new DuelFinishedMessage();
				// The sums cover all three slots, even though only fishList.Count of them are
				// listed per fish. For example, 30 against 30 is a draw, which gains trophies like
				// a win.
				int playerSum = playerPoints.Sum();
				int opponentSum = opponentPoints.Sum();
				if (playerSum == opponentSum)
				{
					finishMessage.result = DuelResult.Draw;
					finishMessage.gainTrophies = thropiesReward;
				}
				else if (playerSum > opponentSum)
				{
					finishMessage.result = DuelResult.PlayerWin;
					finishMessage.gainTrophies = thropiesReward;
				}
				else
				{
					finishMessage.result = DuelResult.OpponentWin;
					finishMessage.gainTrophies = -thropiesReward;
				}
				var resourceReward = new ResourceReward();
				resourceReward.amount = scReward;
				resourceReward.type = ResourceType.Sc;

				finishMessage.opponentCanceled = false;
				this.state = MatchingState.Idle;
				finishMessage.opponentProfile = this.opponentProfile;
				finishMessage.fisheryId = fishery;
				for (int i = 0; i < this.fishList.Count; ++i)
				{
					DuelFishScore score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.playerPoints[i];
					finishMessage.playerFishScores.Add(score);

					score = new DuelFishScore();
					score.fishId = this.fishList[i];
					score.score = this.opponentPoints[i];
					finishMessage.opponentFishScores.Add(score);
				}

				// The timed booster is granted only for a player win.
				finishMessage.timedBooster = (finishMessage.result == DuelResult.PlayerWin);
				string leagueId = opponentLeagueId;
				finishMessage.previousLeague = leagueId;
				finishMessage.finishLeague = leagueId;
				finishMessage.opponentGearInfo = new GearSimpleInfo();
				finishMessage.opponentGearInfo.gearId = this.game.FisheryManager.GetFishery(fishery).GearModel.Id;
				finishMessage.opponentGearInfo.isPremium = false;
				finishMessage.opponentGearInfo.level = 3;

				result.Add(finishMessage);
			}
		}

		public void ProcessRequest(ExitDuelRequest request, List<ProtoBuf.IExtensible> result)
		{
			ExitDuelReply reply = new ExitDuelReply();

			// Leaving is accepted only while still matching; once an opponent is found, the reply
			// is false.
			if (this.state == MatchingState.Matching)
			{
				reply.result = true;
				this.state = MatchingState.Idle;
			}
			else
				reply.result = false;

			result.Add(reply);
		}

		public void ProcessRequest(ConfirmDuelRequest request, List<ProtoBuf.IExtensible> result)
		{
			// Recorded in any state; it only takes effect when the WaitForConfirmation poll sees
			// both confirmations.
			this.playerConfirmed = true;
			result.Add(new ConfirmDuelReply());
		}

		public void ProcessRequest(SelectDuelFishRequest request, List<ProtoBuf.IExtensible> result)
		{
			ChosenDuelFishMessage msg = new ChosenDuelFishMessage();

			// Accepts one choice per duel, only during ChooseFish and only for an offered fish; a
			// rejected choice replies with an empty fish id.
			if (this.state == MatchingState.ChooseFish && !playerFishChoosen && allPlayerFish.Contains(request.fishId))
			{
				this.playerFishChoosen = true;
				playerFishId = request.fishId;
				msg.fishId = request.fishId;
				msg.result = true;
			}
			else
			{
				msg.result = false;
				msg.fishId = string.Empty;
			}

			result.Add(msg);
		}

		public void ProcessRequest(InstantLooseRequest request, List<ProtoBuf.IExtensible> result)
		{
			InstantLooseReply reply = new InstantLooseReply();
			// Refused if the opponent already gave up or no game is running; OpponentGiveUp checks
			// the reverse, so at most one side gives up.
			reply.result = !this.opponentGiveUp && this.state == MatchingState.Game;
			if (reply.result)
			{
				this.playerGiveUp = true;
			}
			result.Add(reply);
		}

		#region rankings

		/// <summary>
		/// Builds three generated tables whose lengths come from the serialized counts. Places
		/// start at 1 and points count down from 1000, so the fifth entry has place 5 and 996
		/// points. The player's own place and points are fixed.
		/// </summary>
		public void ProcessRequest(GetDuelRankingRequest request, List<ProtoBuf.IExtensible> result)
		{
			GetDuelRankingReply reply = new GetDuelRankingReply();

			string[] countries = { "US", "GB", "PL", "IT" };
			for (int i = 0; i < globalCount; ++i)
			{
				var entry = new DuelRankingEntry();
				entry.place = i + 1;
				entry.points = 1000 - i;

				entry.playerInfo = new PlayerGeneralInfo();
				entry.playerInfo.country = countries[UnityEngine.Random.Range(0, countries.Length)];
				entry.playerInfo.id = "global" + i;
				entry.playerInfo.name = "Global player " + (i + 1);
				entry.playerInfo.throphies = entry.points;

				reply.global.Add(entry);
			}

			// Every entry in the country table uses the same country, whatever the request
			// contains.
			for (int i = 0; i < countryCount; ++i)
			{
				var entry = new DuelRankingEntry();
				entry.place = i + 1;
				entry.points = 1000 - i;

				entry.playerInfo = new PlayerGeneralInfo();
				entry.playerInfo.country = "PL";
				entry.playerInfo.id = "local" + i;
				entry.playerInfo.name = "Local player " + (i + 1);
				entry.playerInfo.throphies = entry.points;

				reply.country.Add(entry);
			}

			for (int i = 0; i < previousLeagueCount; ++i)
			{
				var entry = new DuelRankingEntry();
				entry.place = i + 1;
				entry.points = 1000 - i;

				entry.playerInfo = new PlayerGeneralInfo();
				entry.playerInfo.country = countries[UnityEngine.Random.Range(0, countries.Length)];
				entry.playerInfo.id = "previous" + i;
				entry.playerInfo.name = "Previous player " + (i + 1);
				entry.playerInfo.throphies = entry.points;

				reply.previousLeague.Add(entry);
			}

			reply.myPlace = 87;
			reply.points = 87;
			reply.hasPreviousLeague = hasPreviousLeague;
			reply.timeToEnd = timeToEndLeague;

			result.Add(reply);
		}
		#endregion

		public void ProcessRequest(StartOpenTimedBoosterRequest request, List<ProtoBuf.IExtensible> result)
		{
			StartOpenTimedBoosterReply reply = new StartOpenTimedBoosterReply();
			// Always succeeds, and no booster state is kept.
			reply.result = true;
			result.Add(reply);
		}

		/// <summary>
		/// Adds nothing to result, so this request gets no reply.
		/// </summary>
		public void ProcessRequest(ClaimOpenedTimedBoosterRequest request, List<ProtoBuf.IExtensible> result)
		{
		}

		#region stub editor methods
		/// <summary>
		/// The editor hooks only set fields; their effects show up on the next DuelRefreshRequest
		/// poll.
		/// </summary>
		[StubEditorMethod]
		public void NotifyOpponentMatched()
		{
			this.opponentMatched = true;
		}

		[StubEditorMethod]
		public void KickOut()
		{
			this.kickOut = true;
		}

		[StubEditorMethod]
		public void OpponentConfirmed()
		{
			this.opponentConfirmed = true;
		}

		[StubEditorMethod]
		public void RandomPlayerFish()
		{
			randomPlayerFish = true;
		}

		[StubEditorMethod]
		public void RandomOpponentFish()
		{
			// Only the first opponent pick counts; later calls, including RandomOpponentPeacock,
			// are ignored until EnterToDuelRequest clears the flag.
			if (!this.opponentFishChoosen)
			{
				this.opponentFishChoosen = true;
				opponentFishId = opponentFish;
			}
		}

		[StubEditorMethod]
		public void RandomOpponentPeacock()
		{
			if (!this.opponentFishChoosen)
			{
				this.opponentFishChoosen = true;
				opponentFishId = "peacock_bass";
			}
		}

		[StubEditorMethod]
		public void OpponentFishing()
		{
			// Adds 10 to 19 points to one of the three slots, since the int upper bound is
			// exclusive; the lists exist only after the first EnterToDuelRequest.
			this.opponentPoints[UnityEngine.Random.Range(0, 3)] += UnityEngine.Random.Range(10, 20);
		}

		[StubEditorMethod]
		public void PlayerFishing()
		{
			this.playerPoints[UnityEngine.Random.Range(0, 3)] += UnityEngine.Random.Range(10, 20);
		}

		[StubEditorMethod]
		public void OpponentGiveUp()
		{
			// Ignored once the player has given up, keeping the two give-up outcomes exclusive.
			if (!playerGiveUp)
				this.opponentGiveUp = true;
		}

		[StubEditorMethod]
		public void ForceFinish()
		{
			// Makes timeLeft non-positive on the next Game poll, which then takes the finish
			// branch.
			this.endTime = Time.realtimeSinceStartup;
		}

		[StubEditorMethod]
		public void OpponentStartFishing()
		{
			this.isOpponentFishing = true;
		}

		[StubEditorMethod]
		public void OpponentFishSuccess()
		{
			// Fishing ends in either success or failure, and each outcome is reported once, in the
			// next status message.
			this.isOpponentFishing = false;
			this.opponentFishSuccess = true;
		}

		[StubEditorMethod]
		public void OpponentFishFailed()
		{
			this.isOpponentFishing = false;
			this.opponentFishFail = true;
		}

		[StubEditorMethod]
		public void SendChatFromOpponent()
		{
			opponentSendChat = true;
		}
		#endregion

		/// <summary>
		/// Inspector-editable opponent catch that ToProto turns into the protocol message,
		/// converting each perk through its own ToProto.
		/// </summary>
		[Serializable]
		class OpponentFishData
		{
			public string fishId = "hogfish";
			public int points = 100;
			public List<Managers.Network.StubRequestProcessor.PerkInSlotData> perks = new List<Managers.Network.StubRequestProcessor.PerkInSlotData>() { new Managers.Network.StubRequestProcessor.PerkInSlotData() };
			public List<string> buffs = new List<string>() { "peak.buff", "sonar.buff" };

			public DuelOpponentCaughtFish ToProto()
			{
				DuelOpponentCaughtFish proto = new DuelOpponentCaughtFish();

				proto.fishId = this.fishId;
				proto.fishPoints = this.points;
				proto.perks.AddRange(this.perks.Select(r => r.ToProto()));
				proto.buffs.AddRange(this.buffs);

				return proto;
			}
		}
	}
}
