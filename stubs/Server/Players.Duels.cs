// Stand-in for the game's server, its answers about duels, the championship and rankings. It keeps a
// few opponent players of its own: one is matched against the player, chooses a fish and catches it,
// and the bigger catch wins the duel. Duel seasons and championships are short, so that a run sees
// them end; their ends are sent to the players who took part.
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
		private const int RivalCount = 5, SearchSeconds = 2, DuelSeconds = 60, SeasonSeconds = 300, ChampionshipSeconds = 180;
		private static readonly Random dice = new Random();
		private readonly List<Player> rivals = new List<Player>();
		private DateTime seasonEnd, championshipEnd;
		private int championshipNumber;

		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerDuels(Player player, IExtensible request)
		{
			if (rivals.Count == 0) OpenDuels();
			Duel duel = player.duel;
			switch (request)
			{
				case EnterToDuelRequest enter:
					if (duel != null) return new EnterToDuelReply();
					Player rival = rivals.OrderBy(r => Math.Abs(r.Trophies - player.Trophies)).First();
					player.duel = duel = new Duel { Rival = rival, FisheryId = enter.preferredFisheryId ?? player.Info().currentFishery };
					Later(SearchSeconds, () => { if (player.duel == duel) Push(player, new OpponentFoundMessage()); });
					return new EnterToDuelReply { result = true };
				case ExitDuelRequest _:
					if (duel == null || duel.Offered != null) return new ExitDuelReply();
					player.duel = null;
					return new ExitDuelReply { result = true };
				case ConfirmDuelRequest _:
					if (duel != null && duel.Offered == null) OfferFish(player, duel);
					return new ConfirmDuelReply();
				case SelectDuelFishRequest select:
					if (duel != null && duel.Offered != null && duel.FishIds.Count == 0 && duel.Offered.Contains(select.fishId)) StartDuel(player, duel, select.fishId);
					return new SelectDuelFishReply();
				case DuelRefreshRequest _:
					if (duel != null && duel.FishIds.Count > 0) Push(player, Status(duel));
					return new DuelRefreshReply();
				case InstantLooseRequest _:
					if (duel == null || duel.FishIds.Count == 0) return new InstantLooseReply();
					FinishDuel(player, duel, true);
					return new InstantLooseReply { result = true };
				case ClaimDuelBoosterRequest _:
					return ClaimDuelBooster(player);
				case GetDuelRankingRequest ranking:
					return DuelRanking(player, ranking);
				case GetDuelFriendsRankingRequest friends:
					List<Player> friendly = Ranked(p => p.Trophies).Where(p => p == player || friends.facebookFriendUserIds.Contains(p.Info().generalInfo.facebookUserId)).ToList();
					var friendsReply = new GetDuelFriendsRankingReply { myPlace = friendly.IndexOf(player) + 1, points = player.Trophies };
					friendsReply.friends.AddRange(friendly.Select((p, i) => new DuelRankingEntry { place = i + 1, playerInfo = p.Info().generalInfo, points = p.Trophies }));
					return friendsReply;
				case ChampionshipRankingRequest _:
				case TutorialChampionshipRankingRequest _:
					return new ChampionshipRankingReply
					{
						current = Championship(player),
						previous = player.previousChampionship,
						info = new CurrentChampionshipInfo { timeToEnd = SecondsTo(championshipEnd) }
					};
				default:
					return null;
			}
		}

		// A catch of a duel's fish scores in the duel, a catch of a championship fish in the championship.
		partial void CaughtDuels(Player player, FishInstance fish)
		{
			if (rivals.Count == 0) OpenDuels();
			int points = fish.stats == null ? 0 : fish.stats.points;
			Duel duel = player.duel;
			if (duel != null && duel.FishIds.Contains(fish.fishId))
			{
				duel.Catches++;
				duel.Scores[fish.fishId] = Math.Max(points, duel.Scores.ContainsKey(fish.fishId) ? duel.Scores[fish.fishId] : 0);
			}
			ChampionshipFish best;
			if (!ChampionshipFishIds().Contains(fish.fishId) || (player.championshipFish.TryGetValue(fish.fishId, out best) && best.score >= points)) return;
			int before = ChampionshipPlace(player);
			player.championshipFish[fish.fishId] = new ChampionshipFish { id = fish.fishId, score = points, fishSizeId = fish.stats.fishSizeId };
			int place = ChampionshipPlace(player);
			Push(player, new ChampionshipScoreUpdatedMessage { place = place, score = player.ChampionshipScore });
			if (place < before && place <= content.settingsTable[0].minChampPositionToGetAnimatedPromotion) Push(player, new ChampionshipPromotionMessage { currentPlace = place });
		}

		// The stand-in's opponents, spread over the leagues and the content's countries, and the first season and championship.
		private void OpenDuels()
		{
			for (int i = 0; i < RivalCount; i++)
			{
				var rival = new Player("rival-" + (i + 1), content) { rivalName = content.settingsTable[0].defaultPlayerName + " " + (i + 2), rivalCountry = content.countryList[i % content.countryList.Count].countryCode };
				rival.gainedTrophies = i * (int)content.duelSettingsTable[0].pointsGainRange.max;
				rivals.Add(rival);
			}
			NewSeason();
			NewChampionship();
		}

		private IEnumerable<Player> AllPlayers()
		{
			return bySession.Values.Concat(byAuthId.Values).Concat(rivals).Distinct();
		}

		private List<Player> Ranked(Func<Player, int> points)
		{
			return AllPlayers().OrderByDescending(points).ToList();
		}

		private static int SecondsTo(DateTime time)
		{
			return (int)Math.Max(0, (time - DateTime.UtcNow).TotalSeconds);
		}

		// The fish to choose from: the duel fishery's fish; the first one when the player has not chosen in time.
		private void OfferFish(Player player, Duel duel)
		{
			List<string> championshipFish = ChampionshipFishIds();
			duel.Offered = content.fisheryTable.First(f => f.id == duel.FisheryId).listOfFish.Take(3).ToList();
			var message = new SelectDuelFishMessage { opponentProfile = duel.Rival.Info().generalInfo, fisheryId = duel.FisheryId, timeForChoose = content.duelSettingsTable[0].fishChooseTimeout };
			message.fish.AddRange(duel.Offered.Select(id => new DuelSelectFishInfo { fishId = id, fishInChampionship = championshipFish.Contains(id) }));
			Push(player, message);
			Later(message.timeForChoose, () => { if (player.duel == duel && duel.FishIds.Count == 0) StartDuel(player, duel, duel.Offered[0]); });
		}

		// The player's fish chosen; the opponent chooses another one, the duel starts, and the opponent catches its fish during the duel.
		private void StartDuel(Player player, Duel duel, string fishId)
		{
			List<string> others = duel.Offered.Where(id => id != fishId).DefaultIfEmpty(fishId).ToList();
			string rivalFish = others[dice.Next(others.Count)];
			duel.FishIds.AddRange(new[] { fishId, rivalFish }.Distinct());
			duel.End = DateTime.UtcNow.AddSeconds(DuelSeconds);
			Push(player, new ChosenDuelFishMessage { result = true, fishId = fishId });
			var start = new DuelStartMessage { lifeTime = DuelSeconds };
			start.fishIds.AddRange(duel.FishIds);
			Push(player, start);
			int maxPoints = content.fishTable.First(f => f.id == rivalFish).maxPoints;
			Later(dice.Next(DuelSeconds / 4, DuelSeconds * 3 / 4), () => { if (player.duel == duel) duel.RivalScores[rivalFish] = dice.Next(1, maxPoints + 1); });
			Later(DuelSeconds, () => { if (player.duel == duel) FinishDuel(player, duel, false); });
		}

		private DuelStatusMessage Status(Duel duel)
		{
			var status = new DuelStatusMessage { lifeTime = SecondsTo(duel.End) };
			status.playerFishScores.AddRange(Scores(duel, duel.Scores));
			status.opponentFishScores.AddRange(Scores(duel, duel.RivalScores));
			return status;
		}

		private static IEnumerable<DuelFishScore> Scores(Duel duel, Dictionary<string, int> scores)
		{
			return duel.FishIds.Select(id => new DuelFishScore { fishId = id, score = scores.ContainsKey(id) ? scores[id] : 0 });
		}

		// The duel's end: the bigger catch wins trophies, the league's win reward and an anchor for each fish caught; the loser loses trophies.
		private void FinishDuel(Player player, Duel duel, bool gaveUp)
		{
			DuelSettingsMsg settings = content.duelSettingsTable[0];
			int mine = duel.Scores.Values.Sum(), theirs = duel.RivalScores.Values.Sum();
			DuelResult result = gaveUp || mine < theirs ? DuelResult.LOST : mine > theirs ? DuelResult.WIN : DuelResult.NONE;
			LeagueMsg league = player.League();
			int trophies = player.Trophies;
			int gain = result == DuelResult.WIN ? dice.Next((int)settings.pointsGainRange.min, (int)settings.pointsGainRange.max + 1)
				: result == DuelResult.LOST ? -dice.Next((int)settings.pointsLossRange.min, (int)settings.pointsLossRange.max + 1) : 0;
			player.gainedTrophies = Math.Max(player.gainedTrophies + gain, -settings.initialPoints);
			int anchors = result == DuelResult.WIN ? Math.Min(duel.Catches, content.settingsTable[0].duelBoosterRequiredAnchors - player.anchors) : 0;
			player.anchors += Math.Max(anchors, 0);
			player.dueled = true;
			player.duel = null;
			var finished = new DuelFinishedMessage
			{
				result = result,
				gainTrophies = player.Trophies - trophies,
				reward = result == DuelResult.WIN ? player.Reward(player.Claimable(league.winReward)) : null,
				opponentProfile = duel.Rival.Info().generalInfo,
				fisheryId = duel.FisheryId,
				previousThropies = trophies,
				finishThropies = player.Trophies,
				previousLeague = league.id,
				finishLeague = player.League().id,
				opponentGearInfo = duel.Rival.Info().fisheries[0].gearInfo,
				playerEarnedAnchors = Math.Max(anchors, 0)
			};
			finished.fishIds.AddRange(duel.FishIds);
			finished.playerFishScores.AddRange(Scores(duel, duel.Scores));
			finished.opponentFishScores.AddRange(Scores(duel, duel.RivalScores));
			Push(player, player.Info());
			Push(player, finished);
		}

		// A duel booster, when one is stacked and the anchors it needs are earned; its cards are lures of fish (a fishery's basic lure is no card).
		private IExtensible ClaimDuelBooster(Player player)
		{
			SettingsMsg settings = content.settingsTable[0];
			player.DuelBoosters();
			if (player.boostersStacked == 0 || player.anchors < settings.duelBoosterRequiredAnchors) return new ClaimDuelBoosterReply();
			if (player.boostersStacked == settings.duelBoosterMaxStack) player.boosterClock = DateTime.UtcNow.AddSeconds(settings.duelBoosterRefreshTime);
			player.boostersStacked--;
			player.anchors -= settings.duelBoosterRequiredAnchors;
			int draft = content.boosterParamsTable.First(p => p.id == content.boosterTable.First(b => b.id == settings.duelBoosterReward).paramsPack.defaultParamsId).draftAmount;
			var booster = new ClaimableRewardPart { boosterInfo = new ClaimableRewardBoosterInfo { boosterId = settings.duelBoosterReward } };
			List<LureMsg> cards = content.lureTable.Where(l => l.rank != "BASIC").ToList();
			booster.lures.AddRange(Enumerable.Range(0, draft).Select(_ => new ClaimableRewardItem { id = cards[dice.Next(cards.Count)].id, amount = 1 }));
			var reward = new ClaimableReward { mainPart = new ClaimableRewardPart { boosterInfo = new ClaimableRewardBoosterInfo() } };
			reward.boosters.Add(booster);
			return Changed(player, new ClaimDuelBoosterReply { result = true, reward = player.Reward(reward) });
		}

		private GetDuelRankingReply DuelRanking(Player player, GetDuelRankingRequest request)
		{
			int top = content.duelSettingsTable[0].duelRankingTopSize;
			List<Player> global = Ranked(p => p.Trophies);
			string country = player.Info().generalInfo.country;
			List<Player> local = global.Where(p => p.Info().generalInfo.country == country).ToList();
			var reply = new GetDuelRankingReply { hasPlayerData = request.playerData, myPlace = global.IndexOf(player) + 1, myLocalPlace = local.IndexOf(player) + 1, points = player.Trophies, timeToEnd = SecondsTo(seasonEnd) };
			reply.hasGlobalRanking = request.mode == GetDuelRankingRequest.Mode.GLOBAL;
			reply.hasCountryRanking = !reply.hasGlobalRanking;
			(reply.hasGlobalRanking ? reply.global : reply.country).AddRange((reply.hasGlobalRanking ? global : local).Take(top)
				.Select((p, i) => new DuelRankingEntry { place = i + 1, playerInfo = p.Info().generalInfo, points = p.Trophies }));
			return reply;
		}

		private void NewSeason()
		{
			seasonEnd = DateTime.UtcNow.AddSeconds(SeasonSeconds);
			Later(SeasonSeconds, EndSeason);
		}

		// A season's end: the trophies go back to the first league's, and each player who took part is told his place.
		private void EndSeason()
		{
			List<Player> ranked = Ranked(p => p.Trophies);
			foreach (Player player in ranked)
			{
				int trophies = player.Trophies;
				player.gainedTrophies = 0;
				if (!player.dueled) continue;
				player.dueled = false;
				Push(player, player.Info());
				Push(player, new EndOfDuelSeasonMessage { place = ranked.IndexOf(player) + 1, baseTrophies = trophies, finalTrophies = player.Trophies });
			}
			NewSeason();
		}

		private List<string> ChampionshipFishIds()
		{
			return content.fishTable.Select(f => f.id).Take(6).ToList();
		}

		// A new championship, in which each opponent has caught some of the fish.
		private void NewChampionship()
		{
			championshipNumber++;
			championshipEnd = DateTime.UtcNow.AddSeconds(ChampionshipSeconds);
			foreach (Player player in AllPlayers()) player.championshipFish.Clear();
			foreach (Player rival in rivals)
			{
				foreach (FishMsg fish in content.fishTable.Where(f => ChampionshipFishIds().Contains(f.id) && dice.Next(2) == 0))
					rival.championshipFish[fish.id] = new ChampionshipFish { id = fish.id, score = dice.Next(1, fish.maxPoints + 1) };
			}
			Later(ChampionshipSeconds, EndChampionship);
		}

		// A championship's end: each player keeps its ranking as the previous one, and each who scored gets the reward of his place.
		private void EndChampionship()
		{
			ChampionshipRewardsMsg rewards = content.championshipRewardsTable[0];
			foreach (Player player in AllPlayers().Except(rivals).ToList())
			{
				player.previousChampionship = Championship(player);
				int place = player.previousChampionship.myPlace;
				ChampionshipRewardMsg prize = rewards.rewards.FirstOrDefault(r => r.minPlace <= place && place <= r.maxPlace);
				if (player.ChampionshipScore > 0 && prize != null)
					Push(player, new ChampionshipRewardMessage { place = place, championshipId = player.previousChampionship.id, reward = player.Reward(player.Claimable(prize.rewardId)) });
			}
			NewChampionship();
		}

		private int ChampionshipPlace(Player player)
		{
			List<Player> ranked = Ranked(p => p.ChampionshipScore).Where(p => p.ChampionshipScore > 0).ToList();
			return player.ChampionshipScore > 0 ? ranked.IndexOf(player) + 1 : ranked.Count + 1;
		}

		// The current championship as the player sees it: its fish, the top of its ranking, his place and his catches.
		private ChampionshipRanking Championship(Player player)
		{
			ChampionshipMsg championship = content.championshipTable[0];
			var ranking = new ChampionshipRanking
			{
				id = championship.id + "_" + championshipNumber,
				myPlace = ChampionshipPlace(player),
				score = player.ChampionshipScore,
				rewardsId = content.championshipRewardsTable[0].id
			};
			ranking.fish.AddRange(ChampionshipFishIds());
			ranking.myFish.AddRange(player.championshipFish.Values);
			ranking.ranking.AddRange(Ranked(p => p.ChampionshipScore).Where(p => p.ChampionshipScore > 0).Take(championship.topSize).Select((p, i) =>
				new ChampionshipRankingEntry { place = i + 1, playerInfo = p.Info().generalInfo, points = p.ChampionshipScore, gearInfo = p.Info().fisheries[0].gearInfo }));
			return ranking;
		}
	}

	// A duel of the player against one of the stand-in's opponents: searching until the fish are offered, started when the fish are chosen.
	public class Duel
	{
		public Player Rival;
		public string FisheryId;
		public List<string> Offered;
		public readonly List<string> FishIds = new List<string>();
		public readonly Dictionary<string, int> Scores = new Dictionary<string, int>();
		public readonly Dictionary<string, int> RivalScores = new Dictionary<string, int>();
		public DateTime End;
		public int Catches;
	}

	public partial class Player
	{
		internal Duel duel;
		internal int gainedTrophies;
		internal bool dueled;
		internal int anchors;
		internal int boostersStacked = -1;
		internal DateTime boosterClock;
		internal string rivalName;
		internal string rivalCountry;
		internal readonly Dictionary<string, ChampionshipFish> championshipFish = new Dictionary<string, ChampionshipFish>();
		internal ChampionshipRanking previousChampionship;

		internal int Trophies
		{
			get { return content.duelSettingsTable[0].initialPoints + gainedTrophies; }
		}

		internal int ChampionshipScore
		{
			get { return championshipFish.Values.Sum(f => f.score); }
		}

		// The league of the player's trophies: the highest one whose points he has.
		internal LeagueMsg League()
		{
			return content.leagueTable.Where(l => l.pointRange.min <= Trophies).OrderBy(l => l.pointRange.min).Last();
		}

		// The duel boosters: a full stack at first, one more each refresh time after a claim.
		internal DuelBoosterInfo DuelBoosters()
		{
			SettingsMsg settings = content.settingsTable[0];
			if (boostersStacked < 0) boostersStacked = settings.duelBoosterMaxStack;
			for (; boostersStacked < settings.duelBoosterMaxStack && boosterClock <= DateTime.UtcNow; boosterClock = boosterClock.AddSeconds(settings.duelBoosterRefreshTime)) boostersStacked++;
			int timeToNextOne = boostersStacked < settings.duelBoosterMaxStack ? (int)(boosterClock - DateTime.UtcNow).TotalSeconds : 0;
			return new DuelBoosterInfo { stacked = boostersStacked, timeToNextOne = timeToNextOne, earnedAnchors = anchors };
		}

		// The trophies, the league and the duel boosters; an opponent of the stand-in's has his own name and country.
		partial void InfoDuels(PlayerInfo info)
		{
			info.generalInfo.name = rivalName ?? info.generalInfo.name;
			info.generalInfo.country = rivalCountry ?? info.generalInfo.country;
			info.generalInfo.throphies = Trophies;
			info.generalInfo.leagueId = League().id;
			info.duelBoosterInfo = DuelBoosters();
		}
	}
}
