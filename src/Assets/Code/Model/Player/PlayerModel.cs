/*
 * Root of the player's state: it owns resources, backpack, equipment, timed boosters and the
 * profile, and re-raises the update events of all but the boosters as its own. Update applies a
 * PlayerInfo reply between Lock and Unlock in a fixed order: profile, then fishery and combo
 * record, resources, backpack contents and time-limited lures, equipment resolved against the
 * backpack, and finally boosters. IsSetup becomes true only after the first full Update. Refresh
 * requests from the backpack are passed on through requestRefresh.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	public class PlayerModel : BaseUpdatableModel
	{
		private readonly ResourcesModel resources = new ResourcesModel();
		private readonly BackpackModel backpack = new BackpackModel();
		private readonly EquipmentModel equipment = new EquipmentModel();
		private readonly TimedBoosterInfoModel timeBoosters = new TimedBoosterInfoModel();
		private string currentFisheryId;
		private int minigameComboRecord;
		
		public  ResourcesModel Resources { get { return this.resources; } }
		public  BackpackModel Backpack { get { return this.backpack; } }
		public  EquipmentModel Equipment { get { return this.equipment; } }
		public  string CurrentFisheryId { get { return this.currentFisheryId; } }
		public  int MinigameComboRecord { get { return this.minigameComboRecord; } }
		public  PlayerProfileModel Profile { get; private set; }
		public  TimedBoosterInfoModel TimedBoosters { get { return this.timeBoosters; } }
		public  bool IsSetup { get; private set; }
		
		public event System.Action requestRefresh;
		
		public PlayerModel()
		{
			this.resources.update += this.SignalUpdate;
			this.backpack.update += this.SignalUpdate;
			this.equipment.update += this.SignalUpdate;

			this.Profile = new PlayerProfileModel();
			this.Profile.update += SignalUpdate;

			this.IsSetup = false;
			
			this.backpack.refreshRequest += OnRequestRefresh;
		}
		
		public void Setup(ContentModel contentModel)
		{
			this.backpack.Setup(contentModel);
			// Signals an update after the backpack has been set up from content, even though no
			// reply has arrived yet.
			this.SignalUpdate();
		}

		public void Update(PlayerInfo playerInfoReply, ContentModel contentModel, string lastUnlockedFisheryId, VisibleFishModel visibleFish)
		{
            Lock();

			// The profile looks up the favourite lure in the backpack before this reply's backpack
			// data is applied below, so it sees the backpack as it stood before this reply.
			this.Profile.Update(playerInfoReply, this.backpack, contentModel);
			
			// Optional fields only overwrite stored values when the reply marks them as specified;
			// otherwise the previous fishery and record are kept.
			if(playerInfoReply.currentFisherySpecified)
			{
				UpdateValue(ref currentFisheryId, playerInfoReply.currentFishery);
			}

			if(playerInfoReply.recordMinigameComboSpecified)
			{
				UpdateValue(ref minigameComboRecord, playerInfoReply.recordMinigameCombo);
			}
			
			this.resources.Update(playerInfoReply);
			this.backpack.Update(playerInfoReply.backpack, playerInfoReply.gears, playerInfoReply.activationElements, contentModel);
			backpack.Update(playerInfoReply.timeLimitedLureInfo);

			// Equipment runs after both backpack updates, so it is handed the backpack that
			// already holds this reply's items.
			this.equipment.Update(this.backpack, playerInfoReply.equipment);
			this.timeBoosters.Update(playerInfoReply.timedBoosterInfo, contentModel, lastUnlockedFisheryId);
			
			this.IsSetup = true;

		    Unlock();
        }

		public override void Dispose()
		{
			base.Dispose();
			this.resources.Dispose();
			this.backpack.Dispose();
			this.equipment.Dispose();
		}

		public void NotifyClanKickOut()
		{
			Profile.NotifyClanKickOut();
		}
		
		private void OnRequestRefresh()
		{
			// With no subscriber the refresh request is simply dropped.
			if(requestRefresh != null)
			{
				requestRefresh();			
			}
		}
	}
}
