// Stand-in for the game's server, its answers about challenges, short events, the inbox, claimable rewards and player changes.
// From the first login the content's challenges run one after another, each for its duration (seconds), and the content's
// short events run for EventSeconds, then again; a catch counts toward both, and at an end the players who scored get their
// rewards (a challenge's, to a player who is fishing, once his catch is answered). Each player has the content's inbox
// messages. At login, the rewards the player has not claimed yet (of an event that ended while the player was away) come back
// to claim, but a challenge reward left unclaimed longer than the settings' auto-claim time (seconds) is claimed by the
// stand-in and told as a player change.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		private const int EventSeconds = 120;

		private ChallengeMsg challenge;
		private int challengeRound;
		private DateTime challengeEnd;
		private int eventsRun;
		private DateTime eventsEnd;

		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerEvents(Player player, IExtensible request)
		{
			switch (request)
			{
				case ChallengeStatusRequest _:
					return new ChallengeStatusReply { state = ChallengeStatusReply.State.LIVE, challengeId = challenge.id, timeToEnd = (int)(challengeEnd - DateTime.UtcNow).TotalMilliseconds, place = ChallengeRanked().IndexOf(player) + 1 };
				case ChallengeRankingRequest _:
					return new ChallengeRankingReply { ranking = ChallengeRanking(player) };
				case GetEventsRequest _:
					return new GetEventReply { info = EventsInfo(player, SingleEventInfo.Status.Active) };
				case GetEventRankingRequrest ranking:
					return EventRanking(player, content.shortEventTable.First(e => e.id == ranking.eventId.eventId));
				case InboxOpenedRequest _:
					var opened = new InboxOpenedReply();
					opened.messagesToShow.AddRange(player.OpenInbox());
					return opened;
				default:
					return null;
			}
		}

		// At login: the challenge and the events start with the first one; the player is told of the events and of what came while away.
		partial void LoggedInEvents(Player player)
		{
			if (challenge == null)
			{
				StartChallenge();
				StartEvents();
			}
			// A cast left unfinished is over; the rewards it held come back with the others below.
			player.casting = false;
			player.heldOverCast.Clear();
			Push(player, new GetEventReply { info = EventsInfo(player, SingleEventInfo.Status.Active) });
			var rewards = new AfterLoginClaimableRewards();
			foreach (ClaimableReward reward in player.Unclaimed())
			{
				if (player.AutoClaim(reward, content.settingsTable[0].challengeRewardAutoClaimTime))
					Push(player, new ShowPlayerChangesMessage { reward = reward, level = player.Info().generalInfo.level });
				else rewards.rewards.Add(reward);
			}
			if (rewards.rewards.Count > 0) Push(player, rewards);
		}

		// A catch of the challenge's fish better than the player's best of the round, and the events' goals that the fish meets.
		partial void CaughtEvents(Player player, FishInstance fish)
		{
			int points = fish.stats == null ? 0 : fish.stats.points;
			if (fish.fishId == challenge.fish && (player.challengeFish == null || points > player.challengeFish.score))
			{
				player.challengeFish = new ChallengeFish { id = fish.fishId, score = points, fishSizeId = fish.stats?.fishSizeId };
				Push(player, new ChallengeScoreUpdatedMessage { place = ChallengeRanked().IndexOf(player) + 1, score = points });
			}
			var progress = new EventProgressMessage();
			foreach (ShortEventMsg shortEvent in content.shortEventTable)
			{
				string before = AchievedThreshold(player, shortEvent);
				bool counted = false;
				foreach (ShortEventTargetRefMsg target in ActiveGroup(shortEvent).targets.Where(t => t.targetType == "FISH"))
				{
					foreach (EventIdGoalMsg goal in content.seFishTargetTable.First(t => t.id == target.id).goals.Where(g => g.requiredId == fish.fishId || g.requiredId == "*"))
					{
						string key = shortEvent.id + "/" + target.id + "/" + goal.id;
						if (goal.limit != -1 && player.GoalsAchieved(key) >= goal.limit) continue;
						player.goalsAchieved[key] = player.GoalsAchieved(key) + 1;
						player.eventPoints[shortEvent.id] = player.EventPoints(shortEvent.id) + goal.points;
						counted = true;
					}
				}
				if (!counted) continue;
				progress.progressEventIds.Add(EventId(shortEvent));
				string after = AchievedThreshold(player, shortEvent);
				if (after != before) progress.thresholdAchievedEventIds.Add(new EventThresholdAchieved { eventId = EventId(shortEvent), achievedThreshold = after });
			}
			if (progress.progressEventIds.Count == 0) return;
			Push(player, EventsInfo(player, SingleEventInfo.Status.Active));
			Push(player, progress);
		}

		private IEnumerable<Player> Known
		{
			get { return bySession.Values.Distinct(); }
		}

		private void StartChallenge()
		{
			challenge = content.challengeTable[challengeRound++ % content.challengeTable.Count];
			challengeEnd = DateTime.UtcNow.AddSeconds(challenge.duration);
			Later(challenge.duration, EndChallenge);
		}

		// The players ranked by the places of the challenge's ranking get the place's reward; the next challenge starts.
		private void EndChallenge()
		{
			List<Player> ranked = ChallengeRanked();
			List<ChallengeRewardMsg> bands = content.challengeRewardsTable.First(r => r.id == challenge.rewardsId).rewards;
			for (int place = 1; place <= ranked.Count; place++)
			{
				ChallengeRewardMsg band = bands.FirstOrDefault(b => b.maxPlace <= place && place <= b.minPlace);
				if (band == null) continue;
				Player player = ranked[place - 1];
				ClaimableReward reward = player.Reward(player.Claimable(band.rewardId));
				player.challengeRewards[reward.id] = DateTime.UtcNow;
				// A player in a duel is not interrupted (the duel's window would miss its end): the reward comes back at his next login.
				if (player.duel != null) continue;
				var given = new ChallengeGivenRewardMessage { place = place, reward = reward, challengeId = challenge.id };
				// Nor is a player from his cast to his catch's answer (the reward's window would lie over the fishing): it comes after.
				if (player.casting) player.heldOverCast.Add(given);
				else Push(player, given);
			}
			foreach (Player player in Known) player.challengeFish = null;
			StartChallenge();
		}

		// The cast is over: the rewards held meanwhile come.
		private void CastOver(Player player)
		{
			player.casting = false;
			player.heldOverCast.ForEach(given => Push(player, given));
			player.heldOverCast.Clear();
		}

		// The players who caught the challenge's fish in this round, the best catch first.
		private List<Player> ChallengeRanked()
		{
			return Known.Where(p => p.challengeFish != null).OrderByDescending(p => p.challengeFish.score).ToList();
		}

		private ChallengeRanking ChallengeRanking(Player player)
		{
			List<Player> ranked = ChallengeRanked();
			var ranking = new ChallengeRanking { challengeId = challenge.id, myPlace = ranked.IndexOf(player) + 1, myFish = player.challengeFish, score = player.challengeFish == null ? 0 : player.challengeFish.score };
			ranking.ranking.AddRange(ranked.Select((p, i) => new ChallengeRankingEntry { place = i + 1, playerInfo = p.Info().generalInfo, points = p.challengeFish.score }));
			return ranking;
		}

		private void StartEvents()
		{
			eventsRun++;
			eventsEnd = DateTime.UtcNow.AddSeconds(EventSeconds);
			Later(EventSeconds, EndEvents);
		}

		// Each player who scored gets the rewards of the thresholds reached, of the ranking place and of his clan's place; the events start again.
		private void EndEvents()
		{
			var ended = new Dictionary<Player, EventsInfo>();
			var given = new Dictionary<Player, ShortEventRewardsMessage>();
			foreach (Player player in Known)
			{
				ended[player] = EventsInfo(player, SingleEventInfo.Status.Finished);
				given[player] = new ShortEventRewardsMessage();
				foreach (ShortEventMsg shortEvent in content.shortEventTable.Where(e => player.EventPoints(e.id) > 0))
				{
					var rewards = new GivenShortEventReward { transactionId = shortEvent.titleId, levelDifficulty = shortEvent.levelDifficulty };
					foreach (ShortEventThresholdRefMsg reached in Basket(shortEvent).thresholds.OrderBy(t => t.goal).Where(t => t.goal <= player.EventPoints(shortEvent.id)))
					{
						ShortEventThresholdMsg threshold = content.shortEventThresholdTable.First(t => t.id == reached.id);
						rewards.guaranteedReward.Add(new GivenGuaranteedShortEventReward { transactionId = threshold.titleId, color = threshold.color, score = reached.goal, order = rewards.guaranteedReward.Count + 1, reward = player.Reward(player.Claimable(threshold.reward)) });
					}
					rewards.rankingReward = RankingReward(player, shortEvent, EventRanked(shortEvent).IndexOf(player) + 1, false);
					rewards.clanRankingReward = RankingReward(player, shortEvent, EventClansRanked(shortEvent).IndexOf(player.clan) + 1, true);
					given[player].rewards.Add(rewards);
				}
			}
			foreach (Player player in ended.Keys)
			{
				player.eventPoints.Clear();
				player.goalsAchieved.Clear();
			}
			StartEvents();
			foreach (Player player in ended.Keys)
			{
				ended[player].infos.AddRange(EventsInfo(player, SingleEventInfo.Status.Active).infos);
				Push(player, ended[player]);
				if (given[player].rewards.Count > 0) Push(player, given[player]);
			}
		}

		private EventsInfo EventsInfo(Player player, SingleEventInfo.Status status)
		{
			var info = new EventsInfo { nextRefreshTime = (int)Math.Ceiling(Math.Max(0, (eventsEnd - DateTime.UtcNow).TotalSeconds)) };
			foreach (ShortEventMsg shortEvent in content.shortEventTable)
			{
				var single = new SingleEventInfo { id = EventId(shortEvent), basketId = Basket(shortEvent).id, status = status, progress = player.EventPoints(shortEvent.id), myPlace = EventRanked(shortEvent).IndexOf(player) + 1, achievedThreshold = AchievedThreshold(player, shortEvent) };
				if (status == SingleEventInfo.Status.Active) single.timeToEnd = info.nextRefreshTime;
				single.rankRewardRanges.AddRange(RankRewardRanges(shortEvent));
				single.rankClanRewardRanges.AddRange(RankRewardRanges(shortEvent, true));
				double elapsed = EventSeconds - info.nextRefreshTime;
				foreach (ShortEventTargetsGroupMsg group in Basket(shortEvent).targetsGroup.Where(g => g.startTime <= elapsed))
				{
					bool active = group == ActiveGroup(shortEvent) && status == SingleEventInfo.Status.Active;
					var groupProgress = new EventTargetsGroupProgress { groupId = group.id, active = active, timeToEnd = active ? info.nextRefreshTime : 0 };
					foreach (ShortEventTargetRefMsg target in group.targets.Where(t => t.targetType == "FISH"))
					{
						var targetProgress = new EventTargetProgress { targetId = target.id };
						foreach (EventIdGoalMsg goal in content.seFishTargetTable.First(t => t.id == target.id).goals)
						{
							int achieved = player.GoalsAchieved(shortEvent.id + "/" + target.id + "/" + goal.id);
							targetProgress.goalProgress.Add(new EventGoalProgress { goalId = goal.id, achievedNumber = achieved, progress = achieved * goal.points });
						}
						groupProgress.targetProgress.Add(targetProgress);
					}
					single.targetsGroupProgress.Add(groupProgress);
				}
				info.infos.Add(single);
			}
			return info;
		}

		private EventInstanceId EventId(ShortEventMsg shortEvent)
		{
			return new EventInstanceId { eventId = shortEvent.id, instanceId = eventsRun.ToString(), type = EventInstanceId.Type.SCHEDULED };
		}

		private ShortEventBasketMsg Basket(ShortEventMsg shortEvent)
		{
			return content.shortEventBasketTable.First(b => b.id == shortEvent.baskets[0].id);
		}

		// The targets group that started last.
		private ShortEventTargetsGroupMsg ActiveGroup(ShortEventMsg shortEvent)
		{
			double elapsed = EventSeconds - (eventsEnd - DateTime.UtcNow).TotalSeconds;
			return Basket(shortEvent).targetsGroup.OrderBy(g => g.startTime).Last(g => g.startTime <= elapsed);
		}

		// The id of the highest threshold that the player's points reach, or "" when none.
		private string AchievedThreshold(Player player, ShortEventMsg shortEvent)
		{
			ShortEventThresholdRefMsg reached = Basket(shortEvent).thresholds.OrderBy(t => t.goal).LastOrDefault(t => t.goal <= player.EventPoints(shortEvent.id));
			return reached == null ? "" : reached.id;
		}

		// The players who scored in the event, the most points first.
		private List<Player> EventRanked(ShortEventMsg shortEvent)
		{
			return Known.Where(p => p.EventPoints(shortEvent.id) > 0).OrderByDescending(p => p.EventPoints(shortEvent.id)).ToList();
		}

		// The clans whose members scored in the event, the most points first.
		private List<Clan> EventClansRanked(ShortEventMsg shortEvent)
		{
			return clans.Where(c => c.Members.Sum(m => m.EventPoints(shortEvent.id)) > 0).OrderByDescending(c => c.Members.Sum(m => m.EventPoints(shortEvent.id))).ToList();
		}

		// The places that each ranking reward of the event (or each clan ranking reward) covers, in its order: up to its place, or its percent of the players (clans) who scored.
		private List<EventRankRewardRange> RankRewardRanges(ShortEventMsg shortEvent, bool ofClans = false)
		{
			var ranges = new List<EventRankRewardRange>();
			ShortEventRankingMsg ranking = content.shortEventRankingTable.FirstOrDefault(r => r.id == Basket(shortEvent).rankingId);
			if (ranking == null) return ranges;
			int last = 0, scored = ofClans ? EventClansRanked(shortEvent).Count : EventRanked(shortEvent).Count;
			foreach (ShortEventRankingRewardMsg reward in (ofClans ? ranking.clanRewards : ranking.rewards).OrderBy(r => r.order))
			{
				int first = last + 1;
				last = Math.Max(first, reward.rangeInPercent ? (int)Math.Ceiling(scored * reward.rangeMax / 100.0) : reward.rangeMax);
				ranges.Add(new EventRankRewardRange { id = reward.id, firstPlaceInclusive = first, lastPlaceInclusive = last });
			}
			return ranges;
		}

		// The reward of the ranking place (or of the clan's place), given to the player; none where no range covers the place.
		private GivenRankingShortEventReward RankingReward(Player player, ShortEventMsg shortEvent, int place, bool ofClans)
		{
			EventRankRewardRange range = RankRewardRanges(shortEvent, ofClans).FirstOrDefault(r => r.firstPlaceInclusive <= place && place <= r.lastPlaceInclusive);
			if (range == null) return null;
			ShortEventRankingMsg ranking = content.shortEventRankingTable.First(r => r.id == Basket(shortEvent).rankingId);
			return new GivenRankingShortEventReward { place = place, reward = player.Reward(player.Claimable((ofClans ? ranking.clanRewards : ranking.rewards).First(r => r.id == range.id).rewardId)) };
		}

		private GetEventRankingReply EventRanking(Player player, ShortEventMsg shortEvent)
		{
			List<Player> ranked = EventRanked(shortEvent);
			var reply = new GetEventRankingReply { myPlace = ranked.IndexOf(player) + 1, myScore = player.EventPoints(shortEvent.id) };
			reply.ranking.AddRange(ranked.Select((p, i) => new EventRankingEntry { place = i + 1, playerInfo = p.Info().generalInfo, points = p.EventPoints(shortEvent.id) }));
			return reply;
		}
	}

	public partial class Player
	{
		internal ChallengeFish challengeFish;
		internal bool casting;
		internal readonly List<ChallengeGivenRewardMessage> heldOverCast = new List<ChallengeGivenRewardMessage>();
		internal readonly Dictionary<long, DateTime> challengeRewards = new Dictionary<long, DateTime>();
		internal readonly Dictionary<string, int> eventPoints = new Dictionary<string, int>();
		internal readonly Dictionary<string, int> goalsAchieved = new Dictionary<string, int>();
		private readonly HashSet<string> inboxRead = new HashSet<string>();

		internal int EventPoints(string eventId)
		{
			int points;
			return eventPoints.TryGetValue(eventId, out points) ? points : 0;
		}

		internal int GoalsAchieved(string key)
		{
			int achieved;
			return goalsAchieved.TryGetValue(key, out achieved) ? achieved : 0;
		}

		// The player's inbox: the content's messages, each unread until the inbox is opened.
		public uint UnreadInboxMessages
		{
			get { return (uint)content.inboxTable.Count(m => !inboxRead.Contains(m.id)); }
		}

		public IEnumerable<string> OpenInbox()
		{
			inboxRead.UnionWith(content.inboxTable.Select(m => m.id));
			return content.inboxTable.Select(m => m.id);
		}

		public List<ClaimableReward> Unclaimed()
		{
			return rewards.Values.ToList();
		}

		// Claims what is left of a challenge reward given at least the seconds ago; false for any other reward.
		public bool AutoClaim(ClaimableReward reward, int seconds)
		{
			DateTime given;
			if (!challengeRewards.TryGetValue(reward.id, out given) || (DateTime.UtcNow - given).TotalSeconds < seconds) return false;
			foreach (ClaimableRewardPart part in Parts(reward).Where(p => !p.isClaimed).ToList()) Claim(new ClaimRewardPartRequest { rewardId = reward.id, partId = part.id });
			challengeRewards.Remove(reward.id);
			return true;
		}
	}
}
