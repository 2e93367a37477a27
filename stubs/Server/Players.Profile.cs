// Stand-in for the game's server, its answers about the profile: name, language, country, settings, achievements and quests.
// Each quest, story or achievement, counts the player's catches of the fish its conditions name (any fish when none).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using UnityEngine;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerProfile(Player player, IExtensible request)
		{
			switch (request)
			{
				case NameChangeRequest change:
					// A name that a player the server keeps already holds is refused.
					bool taken = AllPlayers().Concat(clans.SelectMany(c => c.Members)).Any(p => p.Info().generalInfo.name == change.newName);
					if (taken || !player.ChangeName(change.newName)) return new NameChangeReply();
					// The update that ends the name changes is the player's new state: it comes before the reply, as PlayerInfo does.
					return Multi(player.Info(), player.NameChangePossibility(), new NameChangeReply { result = true });
				case ClaimAchievementRequest claim:
					ClaimableReward achievementReward = player.ClaimAchievement(claim.achievementId);
					return Changed(player, new ClaimAchievementReply { result = achievementReward != null, reward = achievementReward });
				case ConfirmStoryQuestRequest _:
				case ForceFinishStoryQuest _:
					ClaimableReward questReward = player.FinishStoryQuest(request is ForceFinishStoryQuest);
					return Changed(player, new ConfirmStoryQuestReply { result = questReward != null, reward = questReward });
				case ClaimFishCollectionRequest collection:
					ClaimableReward collectionReward = player.ClaimFishCollection(collection.fisheryId, collection.fishCollectionId);
					return Changed(player, new ClaimFishCollectionReply { result = collectionReward != null, reward = collectionReward });
				case PlayerProfileRequest profile:
					Player other = AllPlayers().Concat(clans.SelectMany(c => c.Members)).FirstOrDefault(p => p.Id == profile.id);
					if (other == null) return new ServerError { type = "PLAYER_NOT_FOUND", message = "no player " + profile.id };
					return new PlayerProfileReply { result = true, profile = other.Info() };
				default:
					return null;
			}
		}

		// At login: the bundled translations in the player's language (else English), and whether the player may change the name.
		private LoginReply LoggedIn(Player player, LoginRequest login, LoginReply reply)
		{
			XDocument lockit = XDocument.Parse(Resources.Load<TextAsset>("lockit").text);
			reply.lockits.AddRange(lockit.Root.Elements("sentence").Select(sentence => new Lockit
			{
				id = (string)sentence.Attribute("id"),
				value = (string)(sentence.Element(login.language ?? "en") ?? sentence.Element("en"))
			}));
			Push(player, player.NameChangePossibility());
			return reply;
		}

		partial void CaughtProfile(Player player, FishInstance fish)
		{
			foreach (QuestMsg quest in player.CountCatch(fish))
			{
				bool story = player.Content.storyQuestTable.Contains(quest);
				Push(player, new QuestCompletedMessage { questId = quest.id, questType = story ? Quest.Type.STORY : Quest.Type.ACHIEVEMENT });
			}
		}
	}

	public partial class Player
	{
		// The stand-in has no geolocation: the player's country is the content's unknown country.
		private readonly string country = "--";
		private string chosenName;
		private int nameChanges;
		private readonly Dictionary<string, long> questProgress = new Dictionary<string, long>();
		private readonly Dictionary<string, int> achievementLevels = new Dictionary<string, int>();
		private readonly Dictionary<string, int> completedStoryQuests = new Dictionary<string, int>();
		private readonly Dictionary<string, int> biggestSizes = new Dictionary<string, int>();
		private readonly Dictionary<string, int> collectionLevels = new Dictionary<string, int>();

		public NameChangePossibilityUpdate NameChangePossibility()
		{
			return new NameChangePossibilityUpdate { changePossible = nameChanges < content.settingsTable[0].allowedNameChanges };
		}

		// A name of the content's length, while the player has name changes left.
		public bool ChangeName(string newName)
		{
			MinMaxMsg length = content.settingsTable[0].nameLength;
			if (newName == null || newName.Length < length.min || newName.Length > length.max || !NameChangePossibility().changePossible) return false;
			chosenName = newName;
			nameChanges++;
			return true;
		}

		// The reward of the achievement's current level, when its quest is done; the achievement goes a level up.
		public ClaimableReward ClaimAchievement(string achievementId)
		{
			AchievementMsg achievement = content.achievementTable.FirstOrDefault(a => a.id == achievementId);
			AchievementLevelMsg level = achievement == null ? null : CurrentLevel(achievement);
			if (level == null || !Done(AchievementQuest(level))) return null;
			achievementLevels[achievementId] = LevelOf(achievement) + 1;
			return Reward(Claimable(level.rewardId));
		}

		// The reward of the current fishery's story quest, when it is done (or finished by force); the next quest becomes current.
		public ClaimableReward FinishStoryQuest(bool force)
		{
			QuestMsg quest = CurrentStoryQuest(fisheryId);
			if (quest == null || !(force || Done(quest))) return null;
			completedStoryQuests[fisheryId] = CompletedStoryQuests(fisheryId) + 1;
			return Reward(Claimable(quest.reward));
		}

		// The reward of a fish collection's current level, when each of its fish was caught at the level's size; the collection goes a level up.
		public ClaimableReward ClaimFishCollection(string fishery, string collectionId)
		{
			FisheryMsg fisheryMsg = content.fisheryTable.FirstOrDefault(f => f.id == fishery);
			FishCollectionMsg collection = fisheryMsg == null ? null : fisheryMsg.fishCollections.FirstOrDefault(c => c.id == collectionId);
			if (collection == null || CollectionStatus(collection) != FishCollection.Status.READY_TO_CLAIM) return null;
			FishCollectionLevelMsg level = CollectionLevels(collection)[LevelOf(collection)];
			collectionLevels[collection.id] = LevelOf(collection) + 1;
			return Reward(Claimable(level.rewardId));
		}

		private int SizeIndex(string sizeId)
		{
			return content.fishSizeCategoriesTable.FindIndex(size => size.id == sizeId);
		}

		private List<FishCollectionLevelMsg> CollectionLevels(FishCollectionMsg collection)
		{
			return collection.levels.OrderBy(level => SizeIndex(level.size)).ToList();
		}

		private int LevelOf(FishCollectionMsg collection)
		{
			int level;
			return collectionLevels.TryGetValue(collection.id, out level) ? level : 0;
		}

		private FishCollection.Status CollectionStatus(FishCollectionMsg collection)
		{
			List<FishCollectionLevelMsg> levels = CollectionLevels(collection);
			if (LevelOf(collection) >= levels.Count) return FishCollection.Status.COMPLETED;
			int size = SizeIndex(levels[LevelOf(collection)].size);
			int caught;
			bool ready = collection.fishIds.All(fishId => biggestSizes.TryGetValue(fishId, out caught) && caught >= size);
			return ready ? FishCollection.Status.READY_TO_CLAIM : FishCollection.Status.IN_PROGRESS;
		}

		// Counts a catch for the quests under way and the fish collections; the quests it completes.
		public List<QuestMsg> CountCatch(FishInstance fish)
		{
			int size = fish.stats == null ? -1 : SizeIndex(fish.stats.fishSizeId);
			int biggest;
			if (!biggestSizes.TryGetValue(fish.fishId, out biggest) || size > biggest) biggestSizes[fish.fishId] = size;
			var quests = content.achievementTable.Select(CurrentLevel).Where(level => level != null).Select(AchievementQuest).ToList();
			quests.Add(CurrentStoryQuest(fisheryId));
			var completed = new List<QuestMsg>();
			foreach (QuestMsg quest in quests.Where(q => q != null && !Done(q) && Counts(q, fish)))
			{
				questProgress[quest.id] = Progress(quest) + 1;
				if (Done(quest)) completed.Add(quest);
			}
			return completed;
		}

		private static bool Counts(QuestMsg quest, FishInstance fish)
		{
			return quest.conditions.All(condition => condition.conditionType != QuestConditionTypeEnumProto.FISH || condition.value == fish.fishId);
		}

		private long Progress(QuestMsg quest)
		{
			long progress;
			return questProgress.TryGetValue(quest.id, out progress) ? progress : 0;
		}

		private bool Done(QuestMsg quest)
		{
			return Progress(quest) >= quest.goal.value;
		}

		private int LevelOf(AchievementMsg achievement)
		{
			int level;
			return achievementLevels.TryGetValue(achievement.id, out level) ? level : 0;
		}

		private AchievementLevelMsg CurrentLevel(AchievementMsg achievement)
		{
			return achievement.achievementLevels.OrderBy(l => l.order).ElementAtOrDefault(LevelOf(achievement));
		}

		private QuestMsg AchievementQuest(AchievementLevelMsg level)
		{
			return content.achievementQuestTable.First(q => q.id == level.questId);
		}

		private int CompletedStoryQuests(string fishery)
		{
			int completed;
			return completedStoryQuests.TryGetValue(fishery, out completed) ? completed : 0;
		}

		// The fishery's story quests in their order.
		private List<QuestMsg> StoryQuests(string fishery)
		{
			string groupId = content.fisheryTable.First(f => f.id == fishery).storyQuestsGroupId;
			StoryQuestsGroupMsg group = content.storyQuestsGroupTable.FirstOrDefault(g => g.id == groupId);
			if (group == null) return new List<QuestMsg>();
			return group.storyQuests.OrderBy(q => q.order).Select(q => content.storyQuestTable.First(quest => quest.id == q.questID)).ToList();
		}

		private QuestMsg CurrentStoryQuest(string fishery)
		{
			return StoryQuests(fishery).ElementAtOrDefault(CompletedStoryQuests(fishery));
		}

		partial void InfoProfile(PlayerInfo info)
		{
			info.generalInfo.country = country;
			info.generalInfo.name = chosenName ?? info.generalInfo.name;
			info.favouriteLure = info.backpack.lures.FirstOrDefault(l => l.id == info.equipment.ending) ?? info.backpack.lures.FirstOrDefault();
			foreach (AchievementMsg achievement in content.achievementTable)
			{
				AchievementLevelMsg level = CurrentLevel(achievement);
				info.achievements.Add(new Achievement { id = achievement.id, level = LevelOf(achievement), readyToClaim = level != null && Done(AchievementQuest(level)) });
			}
			info.achievementQuest.AddRange(content.achievementQuestTable.Select(q => new Quest { id = q.id, progress = Progress(q), finished = Done(q), type = Quest.Type.ACHIEVEMENT }));
			foreach (Fishery fishery in info.fisheries)
			{
				List<QuestMsg> quests = StoryQuests(fishery.fisheryId);
				int completed = CompletedStoryQuests(fishery.fisheryId);
				QuestMsg current = quests.ElementAtOrDefault(completed);
				fishery.storyQuest = new StoryQuestInfo { completedQuestsAmount = completed, currentQuest = current == null ? null : new CurrentStoryQuestInfo { questId = current.id } };
				foreach (FishCollectionMsg collection in content.fisheryTable.First(f => f.id == fishery.fisheryId).fishCollections)
				{
					// The game reads the level as an index into the collection's levels: a completed collection is sent at its last level.
					var entry = new FishCollection { id = collection.id, level = Math.Min(LevelOf(collection), CollectionLevels(collection).Count - 1), status = CollectionStatus(collection) };
					entry.fish.AddRange(collection.fishIds.Where(biggestSizes.ContainsKey).Where(fishId => biggestSizes[fishId] >= 0)
						.Select(fishId => new FishInCollection { fishId = fishId, fishSizeId = content.fishSizeCategoriesTable[biggestSizes[fishId]].id }));
					fishery.collections.Add(entry);
				}
				info.storyQuests.AddRange(quests.Take(completed + 1).Select(q => new Quest { id = q.id, progress = q == current ? Progress(q) : (long)q.goal.value, finished = q != current || Done(q), type = Quest.Type.STORY }));
			}
		}
	}
}
