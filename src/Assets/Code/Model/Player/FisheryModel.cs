/*
 * Tracks a player's progress in one fishery by combining its static content item with server
 * state. The constructor builds story quests, boss records and fish collections from the content
 * and forwards their update events to SignalUpdate. Update then applies a Proto.Fishery message to
 * each of them, adds caught fish ids, recomputes the claimable-collection count and rebinds the
 * player's lure models from the backpack. Most properties either read the content item or
 * aggregate these child models, and ProgressValue averages four completion ratios. Lock state
 * arrives separately through the FisheryLock setter, which also drives IsActive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.FishCollection;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto; using ProtoBuf;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using FisheryContentModel = Assets.Code.Model.Content.FisheryContentModel;

namespace Assets.Code.Model.Player
{
    public class FisheryModel : ModelContentItemModel<FisheryContentModel>, AmountNotification
    {
        private const string TAG = "FisheryModel";

        /// <summary>
        /// Raised with no arguments whenever the story quests model reports a change of current
        /// quest, relayed through OnCurrentStoryQuestChanged.
        /// </summary>
        public event Action currentStoryQuestChanged;
        public event Action<StoryQuestModel> newStoryQuest;


        /// <summary>
        /// Keyed by collection Id. Update looks entries up by each message collection id, so every
        /// id in a Proto.Fishery must be one built here or the indexer throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, FishCollectionModel> collections = new Dictionary<string, FishCollectionModel>();
        /// <summary>
        /// This set only grows. Update adds each caught id from the message and the set drops
        /// duplicates, so sending the same ids again leaves CaughtFishCount unchanged.
        /// </summary>
        private readonly HashSet<string> caughtFish = new HashSet<string>();
        private IGearModel gearModel;
        private StoryQuestsModel storyQuests;
        private List<BossDataModel> bosses;

        private bool isUnlocked;
        /// <summary>
        /// Starts true and changes only in the FisheryLock setter, which sets it to the negation of
        /// the lock's Locked flag.
        /// </summary>
        private bool isActive = true;

        private LockModel fisheryLock;

        public FisheryModel( FisheryContentModel contentItem, IGearModel gearModel, VisibleFishModel visibleFish, BackpackModel backpack ) : base(contentItem)
        {
            ClaimableCollectionsCountModel = new GameObjectModel( "fisheryClaimableCollectionsCountModel" );
            storyQuests = new Quest.StoryQuestsModel( contentItem.StoryQuests );
            storyQuests.currentStoryQuestChanged += OnCurrentStoryQuestChanged;
            storyQuests.newStoryQuest += OnNewStoryQuest;
            // Updates from story quests, from collections and, after Update, from lures all go to
            // this model's SignalUpdate, so listeners on the fishery hear about a change in any
            // child.
            storyQuests.update += SignalUpdate;

            // Creates one BossDataModel per boss in the content's BossIds, in the same order, so
            // GetBoss(index) follows content order.
            bosses = contentItem.BossIds.ConvertAll<BossDataModel>(new Converter<FishContentModel, BossDataModel>( ( FishContentModel boss ) => new BossDataModel( boss ) ) );

            // If two collections share an Id, the later one replaces the earlier in the
            // dictionary, because assignment through the indexer overwrites.
            foreach (FishCollectionModel collection in contentItem.Collections.Select( ( FishCollectionContentModel fishCollectionContentModel ) => new FishCollectionModel( fishCollectionContentModel, visibleFish ) ) )
            {
                collection.update += SignalUpdate;
                collections[collection.Id] = collection;
            }

            this.gearModel = gearModel;

            // Each content lure is mapped to the player's LureModel through the backpack. This
            // list gets no update handlers here; handlers are added when Update rebuilds the list.
            this.lures = Lures.Select( ( LureContentModel l ) => backpack.GetLure(l.Id) ).ToList();
        }

        public void Update( Proto.Fishery fisheryProto, ContentModel contentModel, VisibleFishModel visibleFish, BackpackModel backpack )
        {
            Lock();

            storyQuests.Update( fisheryProto, contentModel );

            bosses.ForEach( ( BossDataModel boss ) =>
            {
                // Each boss reads its caught state from the fishery's caughtBosses list.
                boss.Update( fisheryProto.caughtBosses );
            } );

            foreach(string fishid in fisheryProto.caughtFish)
            {
                caughtFish.Add( fishid );
            }

            fisheryProto.collections.ForEach( ( Proto.FishCollection msg ) =>
			{
				collections[msg.id].Update( msg, contentModel, visibleFish );
			} );

            // Recalculate ClaimableCollectionsCountModel
            this.ClaimableCollectionsCountModel.SetAmount(this.Collections.Sum(fishCollection => fishCollection.SingleClaimableCollectionCount));

            // Handlers are removed from the old lure list before it is replaced, otherwise lure
            // objects that are no longer listed would keep calling SignalUpdate. Removing a
            // handler that was never added has no effect in C#, so the first Update is harmless.
            this.DetachFromLures();
            this.lures = Lures.Select(l => backpack.GetLure(l.Id)).ToList();
            this.AttachToLures();

            Unlock();
        }

        public void UpdateUnlocked( bool unlocked )
        {
            isUnlocked = unlocked;
        }

        #region AmountNotification

        public int GetAmountNotification()
        {
            return UpgradableLuresCount;
        }

        #endregion

        public LockModel FisheryLock
        {
            get { return fisheryLock; }
            // The value must be non-null because its Locked flag is read. A locked fishery becomes
            // inactive and an unlocked one becomes active.
            internal set
            {
                UpdateValue( ref fisheryLock, value );

                bool isActive = !value.Locked;
                UpdateValue( ref this.isActive, isActive );
            }
        }

        public StoryQuestModel GetStoryQuest(int index)
        {
            return storyQuests.GetQuest( index );
        }

        public StoryQuestModel GetStoryQuest(string id)
        {
            return storyQuests.GetQuest(id);
        }

        public BossDataModel GetBoss( int index )
        {
            // Throws ArgumentOutOfRangeException for an index outside the boss list.
            return bosses[index];
        }

        public GearContentModel GearContentModel
        {
            get { return contentItem.Gear; }
        }

        public ICollection<FishContentModel> Fish
        {
            get { return contentItem.Fish; }
        }

        public ICollection<LureContentModel> Lures
        {
            get { return contentItem.Lures; }
        }

        public ICollection<LureModel> PlayerLures
        {
            get { return this.lures; }
        }

        public ICollection<FishCollectionModel> Collections
        {
            get { return collections.Values; }
        }

        public int CompletedBossQuestCount
        {
            // Counted live from the boss models, so the result reflects the last Update.
            get { return bosses.Count( ( BossDataModel boss ) => boss.IsCaught ); }
        }

        public int BossQuestCount
        {
            get { return contentItem.BossCount; }
        }

        public ProgressNotification StoryQuestProgressNotification
        {
            get { return storyQuests; }
        }

        public StoryQuestsModel StoryQuestsModel
        {
            get { return storyQuests; }
        }

        public ICollection<StoryQuestModel> StoryQuests
        {
            get { return storyQuests.Quests; }
        }

        public int CompletedStoryQuestCount
        {
            get { return storyQuests.CompletedQuestCount; }
        }

        public int StoryQuestCount
        {
            get { return contentItem.StoryQuestCount; }
        }

        public ICollection<BossDataModel> CaughtBosses
        {
            get { return bosses; }
        }

        public StoryQuestModel CurrentStoryQuest
        {
            get { return storyQuests.CurrentQuest; }
        }

        public StoryQuestModel LastCompletedStoryQuest
        {
            get { return storyQuests.LastCompletedQuest; }
        }

        public IEnumerable<string> CaughtFish
        {
            get { return caughtFish; }
        }

        public int CaughtFishCount
        {
            get { return caughtFish.Count; }
        }

        public int TotalFishCount
        {
            get { return contentItem.Fish.Count; }
        }

        public int NoSpecialFishCount
        {
            // Fish of SPECIAL rarity are left out, which gives the fish denominator that
            // ProgressValue uses.
            get { return contentItem.Fish.Count( ( FishContentModel f ) => f.Rarity != FishRarity.SPECIAL ); }
        }

        public bool ContainsFish( string fishId )
        {
            return contentItem.ContainsFish( fishId );
        }

        public IGearModel GearModel
        {
            get { return gearModel; }
        }

        public bool IsUnlocked
        {
            get { return isUnlocked; }
        }

        public bool IsActive
        {
            get { return isActive; }
        }

        public GameObjectModel ClaimableCollectionsCountModel { get; private set; }

        public int CompletedCollectionCount
        {
            get { return Collections.Count( ( FishCollectionModel collection ) => collection.IsCompleted ); }
        }

        public int TotalCollectionCount
        {
            get { return contentItem.Collections.Count; }
        }

        public int Rank
        {
            get { return contentItem.Rank; }
        }

        public FisheryContentModel ContentItem
        {
            get { return contentItem; }
        }

        public int Index
        {
            get { return contentItem.Index; }
        }

        public float ProgressValue
        {
            get
            {
                // Each of the four areas counts for a quarter. Example: 5 of 10 non-special fish,
                // 1 of 4 collections, 0 of 2 bosses and 2 of 4 story quests give 0.25 * (0.5 +
                // 0.25 + 0 + 0.5) = 0.3125.
                return 0.25f *
                (
                    (float)CaughtFishCount / (float)NoSpecialFishCount +
                    (float)CompletedCollectionCount / (float)TotalCollectionCount +
                    (float)CompletedBossQuestCount / (float)BossQuestCount +
                    (float)CompletedStoryQuestCount / (float)StoryQuestCount
                );
            }
        }

        /// <summary>
        /// Holds the player's lure models and is rebuilt from the backpack on every Update.
        /// UpgradableLuresCount, and through it GetAmountNotification, count over this list.
        /// </summary>
        private List<LureModel> lures = new List<LureModel>();

        public int MinimalLevel
        {
            get { return contentItem.MinimalLevel; }
        }

        public int UpgradableLuresCount
        {
            // Only lures whose status is exactly UPGRADEABLE are counted.
            get { return this.lures.Count(l => l.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE); }
        }

        private void DetachFromLures()
        {
            foreach (var lure in this.lures)
            {
                lure.update -= SignalUpdate;
            }
        }

        private void AttachToLures()
        {
            foreach (var lure in this.lures)
            {
                lure.update += SignalUpdate;
            }
        }

        private void OnCurrentStoryQuestChanged()
        {
            // The null check skips raising the event when nothing is subscribed.
            if (currentStoryQuestChanged != null)
            {
                currentStoryQuestChanged();
            }
        }

        private void OnNewStoryQuest(StoryQuestModel storyQuest)
        {
            if (newStoryQuest != null)
            {
                newStoryQuest(storyQuest);
            }
        }
    }
}
