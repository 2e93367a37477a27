/*
 * Describes one fishery: its gear, fish, lures, story quests, bosses and collections, each
 * resolved by id from shared tables in the constructor. The lure set starts with only the default
 * lure. SetupLures later adds each fish's lure, so it must run after every fish has its Lure set.
 * Fisheries are ordered by Rank through CompareTo and the nested Comparer.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Gear;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.FishCollection;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Utils;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class FisheryContentModel : ModelItemContentModel, IComparable<FisheryContentModel>
	{
		/// <summary>
		/// Holds only the fish listed for this fishery, keyed by fish id.
		/// </summary>
		private Dictionary<string, FishContentModel> fish = new Dictionary<string, FishContentModel>();
		/// <summary>
		/// Keyed by lure id; it holds just the default lure until SetupLures adds the rest.
		/// </summary>
		private Dictionary<string, LureContentModel> lures = new Dictionary<string, LureContentModel>();
		private List<FishCollectionContentModel> collections;
		private StoryQuestContentModel[] storyQuests;
		private List<FishContentModel> bosses;

		public FisheryContentModel(Dictionary<string, GearContentModel> gear, Dictionary<string, FishContentModel> fish,
			Dictionary<string, LureContentModel> lures, Dictionary<string, RewardContentModel> rewards,
			Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
			Dictionary<string, StoryQuestsGroupContentModel> storyQuestsGroups, FisheryMsg fishery, int index)
			: base(fishery.id, fishery.translationId, fishery.smallIconAssetBundleEntry, fishery.largeIconAssetBundleEntry, fishery.modelAssetBundleEntry)
		{
			Rank = fishery.rank;
			Gear = gear[fishery.eqId];

			var lure = lures[fishery.defaultLure];
			DefaultLure = lure;
			this.lures[fishery.defaultLure] = lure;

			foreach (var fishId in fishery.listOfFish)
			{
				// An id absent from the shared table throws; a repeated id just writes the same
				// entry again.
				this.fish[fishId] = fish[fishId];
			}

			storyQuests = storyQuestsGroups[fishery.storyQuestsGroupId].StoryQuests;

			// Keeps the order and any repeats found in the bosses data, so BossCount counts
			// entries, not distinct fish.
			bosses = fishery.bossesData.ConvertAll(data => fish[data.bossId]);
 
			// Collections receive the full shared fish table, not only this fishery's fish, so a
			// collection may name fish that are not listed here.
			collections = fishery.fishCollections.ConvertAll(
				collection => new FishCollectionContentModel(rewards, fishSizeCategories, fish, collection));

			Index = index;
			MinimalLevel = fishery.minimalLevel.level;
			DescriptionId = fishery.descriptionId;
		}

		public int CompareTo(FisheryContentModel other)
		{
			// Lower rank sorts first; Index plays no part in the order.
			return Rank.CompareTo(other.Rank);
		}

		public int Rank
		{
			get;
			private set;
		}

		public GearContentModel Gear
		{
			get;
			private set;
		}

		public ICollection<FishContentModel> Fish
		{
			get { return fish.Values; }
		}

		public ICollection<LureContentModel> Lures
		{
			get { return lures.Values; }
		}

		public ICollection<FishCollectionContentModel> Collections
		{
			get { return collections; }
		}

		public StoryQuestContentModel GetStoryQuest(int index)
		{
			// The index is a zero-based position in the group's quest array; an index out of range
			// throws.
			return storyQuests[index];
		}

		public StoryQuestContentModel GetStoryQuest(string id)
		{
			// First throws InvalidOperationException when no quest has that id.
			return storyQuests.First(storyQuest => storyQuest.Id == id);
		}

		public ICollection<StoryQuestContentModel> StoryQuests
		{
			get { return storyQuests; }
		}

		public List<FishContentModel> BossIds
		{
			get { return bosses; }
		}

		public int StoryQuestCount
		{
			get { return storyQuests.Length; }
		}

		public int BossCount
		{
			get { return bosses.Count; }
		}

		public LureContentModel DefaultLure
		{
			get;
			private set;
		}

		public int Index
		{
			get;
			private set;
		}

		public int MinimalLevel
		{
			get;
			private set;
		}

		public string DescriptionId { get; private set; }

		public string Name
		{
			get
			{
				// Drops everything up to the first dot plus the one character after it: "3. Lake"
				// has its dot at 1, so Substring(3) gives "Lake". Text without a dot is returned
				// whole.
				string finalString = Lockit.GetLockit(TranslationId);
				var lastPart = finalString.IndexOf('.');
				return lastPart < 0 ? finalString : finalString.Substring(lastPart + 2);
			}
		}

		public bool ContainsFish(string fishId)
		{
			return fish.ContainsKey(fishId);
		}

		internal void SetupLures()
		{
			// A fish whose Lure is still null makes this throw. Fish that share a lure add it only
			// once, since the key is the lure id.
			foreach (var fish in fish.Values)
			{
				lures[fish.Lure.Id] = fish.Lure;
			}
		}

		/// <summary>
		/// Gives sorting APIs that need a Comparer object the same rank order as CompareTo.
		/// </summary>
		public class Comparer : Comparer<FisheryContentModel>
		{
			public override int Compare(FisheryContentModel x, FisheryContentModel y)
			{
				return x.CompareTo(y);
			}
		}
	}
}
