// Stand-in for the game's server, its answers about fishing: the catch, fisheries, the fish album and its rankings.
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
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerFishing(Player player, IExtensible request)
		{
			switch (request)
			{
				case StartFishingRequest _:
					player.casting = true;
					return player.Bite();
				case RestartFishingRequest restart when player.Pay(player.RestartPrice(restart.priceId)):
					player.casting = true;
					return Changed(player, player.Bite());
				case FinishFishingRequest finish:
					IExtensible finished = Finish(player, finish);
					CastOver(player);
					return finished;
				case ChangeFisheryRequest change:
					return Changed(player, new ChangeFisheryReply { result = player.ChangeFishery(change.fisheryId) });
				case WorldFishRecordRequest records:
					return WorldRecords(records.fishIds);
				case WorldFishRankingRequest ranking:
					return WorldRanking(player, ranking.fishId);
				default:
					return null;
			}
		}

		// The end of a fishing: a catch adds its points and coins; a lost fish tells at least how big it was.
		private IExtensible Finish(Player player, FinishFishingRequest finish)
		{
			FishInstance fish = player.Unhook();
			if (fish == null) return new FinishFishingReply();
			if (finish.result != FinishFishingRequest.FishingResult.SUCCESS)
			{
				var failure = new FailureFinishFishingInfo();
				if (finish.result != FinishFishingRequest.FishingResult.FAILED_TO_HOOK_UP && finish.result != FinishFishingRequest.FishingResult.CANCELED)
				{
					failure.atLeastSize = content.fishSizeCategoriesTable.FindIndex(size => size.id == fish.stats.fishSizeId);
					failure.atLeastSizeSpecified = true;
				}
				return new FinishFishingReply { failureInfo = failure };
			}
			var success = player.Catch(fish, finish);
			success.placeInRanking = Ranking(fish.fishId).FindIndex(record => record.Key == player) + 1;
			Caught(player, fish);
			return Changed(player, new FinishFishingReply { successInfo = success });
		}

		// Pushes a level up (and the fisheries it unlocks) when the player's experience passed the level he had.
		private void LevelUp(Player player, int level)
		{
			if (player.Level <= level) return;
			// A fishery unlocked at the new level comes with the level's reward, which the game then shows in its place.
			ClaimableReward reward = player.LevelReward();
			Push(player, new LevelUpMessage { currentLevel = player.Level, reward = reward });
			foreach (FisheryMsg fishery in content.fisheryTable.Where(f => f.minimalLevel.level > level && f.minimalLevel.level <= player.Level))
				Push(player, new UnlockedFisheryMessage { fisheryId = fishery.id, reward = reward });
		}

		// Each player's best catch of the fish, the best first.
		private List<KeyValuePair<Player, CaughtFishStats>> Ranking(string fishId)
		{
			return bySession.Values.Distinct().Where(p => p.Records.ContainsKey(fishId))
				.Select(p => new KeyValuePair<Player, CaughtFishStats>(p, p.Records[fishId]))
				.OrderByDescending(record => record.Value.points).ToList();
		}

		// The world record of each fish asked, from the players the stand-in knows.
		private WorldFishRecordReply WorldRecords(List<string> fishIds)
		{
			var reply = new WorldFishRecordReply();
			foreach (string fishId in fishIds)
			{
				var best = Ranking(fishId).FirstOrDefault();
				reply.entries.Add(new WorldFishRecordEntry
				{
					fishId = fishId,
					worldRecord = best.Key == null ? null : new WorldFishRecord { player = best.Key.Info().generalInfo, fish = new FishInstance { fishId = fishId, stats = best.Value } }
				});
			}
			return reply;
		}

		// The ranking of one fish, with the player's own best catch and place.
		private WorldFishRankingReply WorldRanking(Player player, string fishId)
		{
			var ranking = Ranking(fishId);
			var reply = new WorldFishRankingReply { myRecord = player.Records.TryGetValue(fishId, out CaughtFishStats mine) ? mine : null };
			reply.entries.AddRange(ranking.Select((record, i) => new WorldFishRankingEntry { fish = record.Value, place = i + 1, playerInfo = record.Key.Info().generalInfo }));
			if (mine != null) reply.place = ranking.FindIndex(record => record.Key == player) + 1;
			return reply;
		}
	}

	public partial class Player
	{
		private static readonly Random random = new Random();
		public readonly Dictionary<string, CaughtFishStats> Records = new Dictionary<string, CaughtFishStats>();
		private readonly Dictionary<string, HashSet<string>> caughtFish = new Dictionary<string, HashSet<string>>();
		private FishInstance hooked;
		private int caughtAmount;
		private int comboRecord;

		private SettingsMsg Settings
		{
			get { return content.settingsTable[0]; }
		}

		// The level that the player's experience reaches in the content's level table.
		public int Level
		{
			get { return content.levelTable.Where(l => l.expNeeded <= resources[ResourceType.EXPERIENCE]).Max(l => l.order); }
		}

		// A fish of the current fishery bites, of a weight between the content's least and its greatest: the equipped lure's
		// fish at its level's chance (at the tutorial's catch always), another fish of the fishery otherwise; a basic lure,
		// which has no fish, draws any.
		public StartFishingReply Bite()
		{
			FisheryMsg fishery = content.fisheryTable.First(f => f.id == fisheryId);
			Lure equipped = lures.FirstOrDefault(l => l.id == equippedLure && LureFishery(l.id) == fisheryId);
			LureMsg lure = equipped == null ? null : content.lureTable.First(l => l.id == equipped.id);
			List<string> others = fishery.listOfFish.Where(f => lure == null || f != lure.fishId).ToList();
			bool follows = lure != null && (others.Count == 0 || TutorialCatch
				|| random.NextDouble() < content.lureUpgradeTable.First(u => u.id == lure.listOfUpgrades[(int)equipped.level]).probablity);
			string fishId = follows ? lure.fishId : others[random.Next(others.Count)];
			FishMsg fish = content.fishTable.First(f => f.id == fishId);
			float least = Settings.minFishWeight;
			float share = least + (float)random.NextDouble() * (1 - least);
			List<FishSizeCategoriesMsg> sizes = content.fishSizeCategoriesTable;
			hooked = new FishInstance
			{
				fishId = fish.id,
				stats = new CaughtFishStats
				{
					weight = fish.maxWeight * share,
					points = Math.Max(1, (int)Math.Round(fish.maxPoints * share)),
					fishSizeId = sizes[Math.Min(sizes.Count - 1, (int)((share - least) / (1 - least) * sizes.Count))].id
				}
			};
			GearMsg gear = content.gearTable.First(g => g.id == fishery.eqId);
			var reply = new StartFishingReply
			{
				id = fish.id,
				weight = hooked.stats.weight,
				fishSizeCategoryId = hooked.stats.fishSizeId,
				lineMax = Settings.minigameLineMax,
				damageModifier = content.gearUpgradeTable.First(u => u.id == gear.upgrades[0]).damageBonus
			};
			// The fish pulls for three seconds from time 0, gives way, and pulls again.
			reply.fishAggression.AddRange(new[] { 0f, 3f, 4f, 5f }.Zip(new[] { 1f, 1f, -1f, 1f }, (time, force) => new FishAggression { time = time, force = force }));
			return reply;
		}

		public FishInstance Unhook()
		{
			FishInstance fish = hooked;
			hooked = null;
			return fish;
		}

		// The restart price that the client names, from the content's settings.
		public Price RestartPrice(string priceId)
		{
			var price = new Price();
			price.prices.AddRange(Settings.restartFishingPrice.prices.Where(p => p.id == priceId)
				.Select(p => new SinglePrice { id = p.id, price = p.price, resource = (ResourceType)Enum.Parse(typeof(ResourceType), p.resource.ToString()) }));
			return price;
		}

		// A catch: the fish's points as experience and coins (a bonus for the combo), kept as a record when it is the best.
		public SuccessFinishFishingInfo Catch(FishInstance fish, FinishFishingRequest finish)
		{
			int points = fish.stats.points;
			int combo = (int)(points * finish.comboBonus * Settings.minigameCombo.maxPercentBonusPoints / 100f);
			var success = new SuccessFinishFishingInfo
			{
				fishSizeId = fish.stats.fishSizeId,
				basePoints = points,
				bonusComboPoints = combo,
				scReward = points + combo,
				capInfo = new FishingCap { caught = ++caughtAmount, limit = int.MaxValue },
				details = new FishingDetails { pointsForLuck = points, pointsForCombo = combo }
			};
			CaughtFishStats record;
			if (!Records.TryGetValue(fish.fishId, out record) || record.points < points)
			{
				Records[fish.fishId] = fish.stats;
				success.badges.Add(SuccessFinishFishingInfo.Badge.PTS);
			}
			if (combo > 0) success.badges.Add(SuccessFinishFishingInfo.Badge.CMB);
			comboRecord = Math.Max(comboRecord, finish.recordCombo);
			if (!caughtFish.ContainsKey(fisheryId)) caughtFish[fisheryId] = new HashSet<string>();
			caughtFish[fisheryId].Add(fish.fishId);
			resources[ResourceType.SOFT_CURRENCY] += success.scReward;
			resources[ResourceType.EXPERIENCE] += points + combo;
			return success;
		}

		// The reward of the level reached, from the content's level and reward tables.
		public ClaimableReward LevelReward()
		{
			LevelMsg level = content.levelTable.First(l => l.order == Level);
			var part = new ClaimableRewardPart { boosterInfo = new ClaimableRewardBoosterInfo() };
			RewardMsg reward = content.rewardTable.FirstOrDefault(r => r.id == level.rewardId);
			PackMsg pack = reward == null ? null : content.packTable.FirstOrDefault(p => p.id == reward.defaultPack);
			if (pack != null)
				part.resources.AddRange(pack.packElements.Where(e => e.packElementType == PackElementTypeEnumProto.RESOURCE)
					.Select(e => new ClaimableRewardResourceItem { type = (ResourceType)Enum.Parse(typeof(ResourceType), e.id), amount = e.amount }));
			return Reward(new ClaimableReward { mainPart = part });
		}

		// Moves the player to an unlocked fishery, with its gear and its default lure, which the player gets as in the
		// first fishery; a lure equipped for another fishery is taken off.
		public bool ChangeFishery(string id)
		{
			FisheryMsg fishery = content.fisheryTable.FirstOrDefault(f => f.id == id);
			if (fishery == null || fishery.minimalLevel.level > Level) return false;
			fisheryId = id;
			if (LureFishery(equippedLure) != id) equippedLure = null;
			if (!lures.Any(l => l.id == fishery.defaultLure)) lures.Add(new Lure { id = fishery.defaultLure, amount = 1 });
			return true;
		}

		// The unlocked fisheries with their gear and caught fish, the current one's gear and lure equipped, the fish
		// activation (none of them locked) and the fish records.
		partial void InfoFishing(PlayerInfo info)
		{
			FisheryMsg current = content.fisheryTable.First(f => f.id == fisheryId);
			List<FisheryMsg> unlocked = content.fisheryTable.Where(f => f.minimalLevel.level <= Level).OrderBy(f => f.order).ToList();
			info.lastUnlockedFishery = unlocked.Last().id;
			info.equipment.gearId = current.eqId;
			Lure lure = lures.FirstOrDefault(l => l.id == info.equipment.ending && LureFishery(l.id) == fisheryId) ?? lures.FirstOrDefault(l => l.id == current.defaultLure);
			if (lure != null) info.equipment.ending = lure.id;
			foreach (FisheryMsg fishery in unlocked)
			{
				Fishery entry = info.fisheries.FirstOrDefault(f => f.fisheryId == fishery.id);
				if (entry == null) info.fisheries.Add(entry = new Fishery { fisheryId = fishery.id, gearInfo = new GearSimpleInfo { level = 1 }, storyQuest = new StoryQuestInfo() });
				entry.gearInfo.gearId = fishery.eqId;
				if (caughtFish.ContainsKey(fishery.id)) entry.caughtFish.AddRange(caughtFish[fishery.id]);
				if (!info.gears.gears.Any(g => g.id == fishery.eqId)) info.gears.gears.Add(new Gear { id = fishery.eqId });
			}
			info.activationElements.Add(new ActivationElementCollectionInfo { type = ActivationElementCollectionInfo.Type.FISH });
			info.caughtFishAmount = caughtAmount;
			info.recordMinigameCombo = comboRecord;
			info.fishRecords.AddRange(Records.Select(r => new FishInstance { fishId = r.Key, stats = r.Value }));
			info.bestFish = info.fishRecords.OrderByDescending(f => f.stats.points).FirstOrDefault();
		}

		// The fishery whose fish the lure catches.
		private string LureFishery(string lureId)
		{
			LureMsg lure = content.lureTable.FirstOrDefault(l => l.id == lureId);
			return lure == null ? null : content.fisheryTable.Where(f => f.listOfFish.Contains(lure.fishId)).Select(f => f.id).FirstOrDefault();
		}
	}
}
