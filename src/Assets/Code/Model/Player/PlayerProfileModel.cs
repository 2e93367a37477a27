/*
 * Holds profile data for a player. It can be filled from the local player's PlayerInfo (favourite
 * lure taken from the backpack), from another player's PlayerInfo (favourite lure built fresh from
 * content), or from general info or a tutorial duel opponent. Both PlayerInfo paths meet in the
 * private Update, which writes fields through UpdateValue between Lock and Unlock and calls the
 * general-info Update nested inside that lock. Optional parts of the reply (general info, duels
 * info, favourite lure, best fish, fish records) are applied only when present, so earlier values
 * stay when they are missing. NotifyClanKickOut clears the clan fields locally.
 */
using System.Collections.Generic;

using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    /// <summary>
    /// Holds no state; its only member is an empty constructor.
    /// </summary>
    public class ProfileFisheryProgressModel
    {
        public ProfileFisheryProgressModel()
        {
        }
    }

    public class PlayerProfileModel : BaseUpdatableModel
    {
        private string id;
        private string name;
        private string country;
        private int rank;
        private string facebookUserId;
        private int caughtFishAmount;
        private int comboRecord;
        private int uniqueLuresAmount;
        private FisheryContentModel lastUnlockedFishery;
        private LureModel favouriteLure;
        /// <summary>
        /// Created eagerly so BestFish is never null, though only the parameterless constructor
        /// subscribes to its updates.
        /// </summary>
        private FishRecordModel bestFish = new FishRecordModel();
        private LureModel bestFishLureModel;
        private int thropies;
        private int legendaryThropies;
        private string leagueId;
        private int lastSeasonPosition;
        private int bestSeasonPosition;
        private int duelWins;
        private LeagueContentModel league;
        private int highestThropies;
        private int level;
        private int tutorialFishingCount;
        private string clanName;
        /// <summary>
        /// Keyed by fish id. Entries are replaced but never removed, so a record missing from a
        /// later reply stays.
        /// </summary>
        private Dictionary<string, FishRecordModel> fishRecords = new Dictionary<string, FishRecordModel>();
        private ClanAvatarContentModel clanAvatar;
        private long clanId;

        public PlayerProfileModel()
        {
            this.bestFish.update += SignalUpdate;
        }
        
        public PlayerProfileModel(PlayerGeneralInfo playerInfo, ContentModel contentModel)
        {
            this.Update(playerInfo, contentModel);
        }

        public PlayerProfileModel(TutorialDuelOpponentInfo tutorialOpponentInfo, ContentModel contentModel)
        {
            this.Update(tutorialOpponentInfo.opponentProfile, contentModel);
            // Update never touches Avatar, so it is set here from the tutorial opponent's bundle
            // and asset names.
            Avatar = AssetBundleEntryModel.Create(tutorialOpponentInfo.avatarBundleName, tutorialOpponentInfo.avatarAssetName);
        }

        public PlayerProfileModel(AssetBundleEntryModel avatar)
        {
            Avatar = avatar;
        }

        internal void Update(PlayerInfo playerInfoReply, BackpackModel backpack, ContentModel contentModel)
        {
            // For the local player the favourite lure is the backpack's own instance, so it shares
            // that lure's state.
            LureModel lureModel = null;
            if(playerInfoReply.favouriteLure != null)
            {
                lureModel = backpack.GetLure(playerInfoReply.favouriteLure.id);
            }

            Update(playerInfoReply, lureModel, contentModel);
        }

        internal void Update(PlayerInfo playerInfoReply, ContentModel contentModel)
        {
            Lure lureProto = playerInfoReply.favouriteLure;
            LureModel lureModel = null;
            if (lureProto != null)
            {
                // For another player, a standalone LureModel is built from content and filled from
                // the proto; it is not linked to any backpack.
                lureModel = new LureModel(contentModel, contentModel.GetLure(lureProto.id));
                lureModel.Update(lureProto);
            }
            
            Update(playerInfoReply, lureModel, contentModel);
        }

        public void UpdateAvatar(AssetBundleEntryModel model)
        {
            Avatar = model;
        }

        private void Update(PlayerInfo playerInfoReply, LureModel favouriteModel, ContentModel contentModel)
        {
            Lock();

            if (playerInfoReply.generalInfo != null)
            {
                this.Update(playerInfoReply.generalInfo, contentModel);
                // Writes level again from the same general info that the nested Update has just
                // written.
                this.UpdateValue(ref level, playerInfoReply.generalInfo.level);
            }
            this.UpdateValue(ref caughtFishAmount, playerInfoReply.caughtFishAmount);
            // Unlike the fishery and combo fields in PlayerModel, the combo record here is written
            // without checking recordMinigameComboSpecified.
            this.UpdateValue(ref comboRecord, playerInfoReply.recordMinigameCombo);
            this.UpdateValue(ref uniqueLuresAmount, playerInfoReply.uniqueLureAmount);
            this.UpdateValue(ref lastUnlockedFishery, contentModel.GetFishery(playerInfoReply.lastUnlockedFishery));
            if (playerInfoReply.duelsInfo != null)
            {
                this.UpdateValue(ref legendaryThropies, playerInfoReply.duelsInfo.legendaryTrophies);	
				this.UpdateValue(ref highestThropies, playerInfoReply.duelsInfo.highestTrophies);	
            }
            // A null favourite keeps the previous one, so a reply cannot clear it.
            if(favouriteModel != null)
            {
                this.UpdateValue(ref favouriteLure, favouriteModel);            
            }

            if (playerInfoReply.bestFish != null)
            {
                bestFish.Update(playerInfoReply.bestFish, contentModel);
                // A fresh LureModel is built from content on every reply that has a best fish,
                // using the id of the lure that caught it.
                bestFishLureModel = new LureModel(contentModel, contentModel.GetLure(bestFish.Fish.Lure.Id));
            }
            
            if (playerInfoReply.duelsInfo !=  null)
            {
                UpdateValue(ref duelWins, playerInfoReply.duelsInfo.noOfWins);
                UpdateValue(ref lastSeasonPosition, playerInfoReply.duelsInfo.lastSeasonPlace);
                UpdateValue(ref bestSeasonPosition, playerInfoReply.duelsInfo.bestSeasonPlace);
            }
            if (playerInfoReply.fishRecords != null)
            {
	            // Each record replaces the entry under its fish id; if the list repeats an id, the
	            // last record wins.
	            playerInfoReply.fishRecords.ForEach(f =>
	            {
		            FishRecordModel model = new FishRecordModel();
		            model.Update(f, contentModel);
		            fishRecords[f.fishId] = model;
	            });
            }
            
            Unlock();
        }


        private void Update(PlayerGeneralInfo playerInfo, ContentModel contentModel)
        {
            Lock();

            this.UpdateValue(ref id, playerInfo.id);
            this.UpdateValue(ref name, playerInfo.name);
            this.UpdateValue(ref country, playerInfo.country);
            this.UpdateValue(ref rank, playerInfo.rank);
            this.UpdateValue(ref facebookUserId, playerInfo.facebookUserId);
			this.UpdateValue(ref thropies, playerInfo.throphies);
	        this.UpdateValue(ref leagueId, playerInfo.leagueId);
			this.UpdateValue(ref level, playerInfo.level);
	        this.UpdateValue(ref clanName, playerInfo.clanName);
	       	this.UpdateValue(ref clanId, playerInfo.clanId);

            if (playerInfo.clanBadgeSpecified)
            {
                this.UpdateValue(ref clanAvatar, contentModel.GetClanAvatar(playerInfo.clanBadge));
            }
	        // Recomputed on every call and assigned directly rather than through UpdateValue; it
	        // is null when leagueId is null or empty.
	        league = string.IsNullOrEmpty(leagueId) == true ? null : contentModel.GetLeague(leagueId);
			// Read from content settings each time. Until the first general-info update it stays
			// 0, so IsInTutorialFishing is false.
			tutorialFishingCount = contentModel.Settings.TutorialFishingCount;
            Unlock();
        }
        
        public  string Id { get { return this.id; } }
        public  string Name { get { return this.name; } }
        public  string Country { get { return this.country; } }
        public  int Rank { get { return this.rank; } }
        public  string FacebookUserId { get { return this.facebookUserId; } }
        public  int CaughtFishAmount { get { return this.caughtFishAmount; } }
        public  int ComboRecord { get { return this.comboRecord; } }
        public  int UniqueLuresAmount { get { return this.uniqueLuresAmount; } }
        public  FisheryContentModel LastUnlockedFishery { get { return this.lastUnlockedFishery; } }
        public  LureModel FavouriteLure { get { return this.favouriteLure; } }
        public  FishRecordModel BestFish { get { return this.bestFish; } }
		public  int Thropies { get { return this.thropies; } }
		public  string LeagueId { get { return this.leagueId; } }
		public  int LastSeasonPosition { get { return this.lastSeasonPosition; } }
		public  int BestSeasonPosition { get { return this.bestSeasonPosition; } }
		public  int DuelWins { get { return this.duelWins; } }
		public  LeagueContentModel League { get { return this.league; } }
        public LureModel BestFishLure { get { return bestFishLureModel; }}
		public  int HighestThropies { get { return this.highestThropies; } }
	    public int LegendaryThropies { get { return this.legendaryThropies; } }
		public int Level { get { return this.level; } }
        /// <summary>
        /// With a TutorialFishingCount of 3, a player who has caught 2 fish is still in tutorial
        /// fishing, and one who has caught 3 is not.
        /// </summary>
        public bool IsInTutorialFishing { get { return this.CaughtFishAmount < tutorialFishingCount; } }
        public AssetBundleEntryModel Avatar { get; internal set; }
        public string ClanName { get { return this.clanName; } }
        public ClanAvatarContentModel ClanAvatar { get { return clanAvatar; } }
        /// <summary>
        /// Clan membership depends only on the clan name, not on clanId.
        /// </summary>
        public bool IsInClan { get { return !string.IsNullOrEmpty(clanName); } }
        public long ClanId { get { return clanId; } }
        public FishRecordModel GetFishRecord(string fishId)
        {
            FishRecordModel value;
            // Returns null when no record exists for the id, since TryGetValue leaves the
            // reference default.
            fishRecords.TryGetValue(fishId, out value);

            return value;
        }

        public void NotifyClanKickOut()
        {
            Lock();
            // Clearing the name makes IsInClan false; the id drops to 0 and the badge to null, all
            // inside one Lock/Unlock pair.
            this.UpdateValue(ref clanName, null);
            this.UpdateValue(ref clanId, 0L);
            this.UpdateValue(ref clanAvatar, null);
            Unlock();
        }
	}
}
