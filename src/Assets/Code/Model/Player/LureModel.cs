/*
 * Combines one lure's content entry with the player's own state for it: amount and level from the
 * upgradeable base model, plus lock, equip and new flags, a use/time limit model and an optional
 * fish visibility model. Derived properties read the upgrade entry for the previous, current or
 * next level. Star power comes from the shared ContentModel, looked up by rarity and level.
 * Update(Proto.Lure) applies a server record between the base model's Lock and Unlock calls, and
 * the limit and visibility models forward their update events to SignalUpdate. LureLock must be
 * assigned before IsNew, IsActive, IsAvailable, IsSellable or IsEquipable are read, because they
 * dereference it.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
	public class LureModel : UpgradeableContentItemModel<LureContentModel>
	{
		private  bool isNew;
		private  bool isEquipped;
		private  bool isActive;
		private  LockModel lureLock;
		private  SingleFishVisibilityModel singleFishVisibilityModel;
		private  ContentModel content;
		private  LureLimitModel limitModel;
		private int limitTimerId;

		/// <summary>
		/// The stored flag only counts while the lure is unlocked, so a locked lure never reports
		/// as new.
		/// </summary>
		public  bool IsNew { get { return this.isNew && this.IsActive; } set { this.UpdateValue(ref isNew, value); } }

		public  bool IsEquipped { get { return this.isEquipped; } set { this.UpdateValue(ref isEquipped, value); } }

		public  bool IsActive { get { return !this.lureLock.Locked; } }

		public  LockModel LureLock { get { return this.lureLock; } set { this.UpdateValue(ref lureLock, value); } }

		public override bool IsAvailable
		{
			get { return IsActive && base.IsAvailable; }
		}

		public override int MaxLevel { get { return this.contentItem.Upgrades.MaxLevel; } }

		public LureRarity Rarity { get { return this.contentItem.Rarity; } }
        public FishContentModel Fish { get { return this.contentItem.Fish; } }
        public FisheryContentModel Fishery { get { return this.contentItem.Fishery; } }

		public LureUpgradeContentModel CurrentUpgrade { get { return this.contentItem.Upgrades.GetUpgrade(Level); } }
		public LureUpgradeContentModel PreviousUpgrade { get { return this.contentItem.Upgrades.GetUpgrade(Level - 1); } }
		public LureUpgradeContentModel NextUpgrade { get { return this.contentItem.Upgrades.GetUpgrade(Level + 1); } }
		public LureUpgradeContentModel MaxUpgrade { get { return this.contentItem.Upgrades.MaxUpgrade; } }
		public bool Multiple { get { return RedundantLuresAmount > 0; } }

		public SinglePriceContentModel SellPrice { get { return this.contentItem.SellPrice; } }
		/// <summary>
		/// Selling needs an active lure at max level that has a configured price and at least one
		/// spare copy, so a single copy at max level (Amount 1) is not sellable.
		/// </summary>
		public bool IsSellable { get { return IsActive && SellPrice != null && Level == MaxLevel && RedundantLuresAmount > 0; } }

		/// <summary>
		/// Counts the copies beyond the first one: Amount 3 gives 2, and Amount 0 gives 0 rather
		/// than -1 because of Math.Max.
		/// </summary>
		public int RedundantLuresAmount
		{
			get

			{
				return Math.Max(Amount - 1, 0);
			}
		}


		public  LureLimitModel Limit { get { return this.limitModel; } }
		
		public  bool IsLimited { get { return limitModel.IsLimited; } }
		
		public override UpgradeableStatus UpgradeableStatus
		{
			get
			{
				// The && short-circuits, so NextUpgrade is only read when the base status is
				// UPGRADEABLE. The comparison is strict: with FusionQuantity 2 the lure needs
				// Amount 3 to be upgradeable.
				if (base.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE && this.Amount >  NextUpgrade.FusionQuantity)
				{
					return UpgradeableStatus.UPGRADEABLE;
				}
				else
				{
					return UpgradeableStatus.NOT_UPGRADEABLE;
				}
			}
		}

		public bool IsWeightValueAvailable { get { return this.contentItem.IsWeightValueAvailable; } }

		public override AssetBundleEntryModel SmallIcon { get { return CurrentUpgrade.SmallIcon; } }
		public override AssetBundleEntryModel LargeIcon { get { return CurrentUpgrade.LargeIcon; } }
		public override AssetBundleEntryModel AssetModel { get { return CurrentUpgrade.AssetModel; } }

		public bool WasCaught
		{
			get
			{
				// A lure with no fish counts as caught; otherwise SetVisibility must have been
				// called first, or this dereferences null.
				return Fish != null ? this.singleFishVisibilityModel.IsVisible : true;
			}
		}

		public int Power { get { return this.content.GetStars(this.Rarity, this.Level).Stars; } }
		/// <summary>
		/// Star gain from moving to the next level: 3 stars now and 5 at Level + 1 gives 2.
		/// </summary>
		public int UpgradePower { get { return this.content.GetStars(this.Rarity, this.Level + 1).Stars - this.Power ; } }
        public int PreviousPower
        {
            get
            {
                return this.content.GetStars(this.Rarity, this.Level - 1).Stars;
            }
        }

        /// <summary>
        /// Star gain from the previous level to the current one: 5 stars now and 3 at Level - 1
        /// gives 2.
        /// </summary>
        public int PreviousUpgradePower { get { return this.Power - this.content.GetStars(this.Rarity, this.Level - 1).Stars ; } }

		public  AssetBundleEntryModel FishIcon { get { return this.contentItem.FishIcon; } }
		public  string NameText { get { return contentItem.NameText; } }
		
		public LureModel(ContentModel content, LureContentModel contentModel) : base(contentModel)
		{
			this.content = content;
			// The limit kind comes from the content flags, and any later change in the limit model
			// re-raises this model's update.
			this.limitModel = new LureLimitModel(contentModel.IsTimeLimited, contentModel.IsUseAmountLimited);
			this.limitModel.update += SignalUpdate;
		}

		public void Update(Proto.Lure lureProto)
		{
			// The base Update(amount, level) applies the counts; uses are only written when the
			// proto marks them as specified, so a record without them keeps the previous count.
			Lock();
			
			this.IsNew = lureProto.isNew;
			this.Update((int) lureProto.amount, (int) lureProto.level);
			if(lureProto.usesSpecified)
			{
				this.limitModel.UpdateUses((int) lureProto.uses);
			}
			
			Unlock();
		}

		public void Update(TimeLimitedLureInfo info)
		{
			// Cancels the timer task registered under limitTimerId before the limit model takes
			// the new time-limit info.
			Timer.RemoveTask(this.limitTimerId);
			this.limitModel.Update(info);
		}

		internal void SetVisibility(SingleFishVisibilityModel singleFishVisibilityModel)
		{
			// Detaches the previous visibility model first, so repeated calls leave exactly one
			// subscription; the argument itself must not be null.
			if(this.singleFishVisibilityModel != null)
			{
				this.singleFishVisibilityModel.update -= SignalUpdate;
			}
			
			this.singleFishVisibilityModel = singleFishVisibilityModel;
			singleFishVisibilityModel.update += SignalUpdate;
		}

		public bool IsEquipable(FisheryModel currentFisheryModel)
		{
			// A lure is equipable only when it is not already equipped, is available, and belongs
			// to the fishery whose id matches the current one.
			return !IsEquipped && IsAvailable && Fishery.Id == currentFisheryModel.Id;
		}
    }
}
