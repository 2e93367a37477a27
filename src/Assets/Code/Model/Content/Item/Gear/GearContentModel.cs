/*
 * Builds a gear definition from its message. It creates the basic and premium model, line and icon
 * entries and the premium upgrade price. It also builds two upgrade chains, resolved from the
 * upgrades dictionary and each sorted by the proficiency needed. Once both chains are sorted, the
 * constructor derives the perk slot list. There is one slot for each index where either chain's
 * upgrade offers perks, and the basic upgrade is preferred. Each GearPerkSlotContentModel records
 * the owning gear, the chosen upgrade, its index and whether it came from the premium chain.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
	public class GearContentModel : ModelItemContentModel
	{
		private List<GearPerkSlotContentModel> perkSlots;
		public GearContentModel(GearMsg msg,
								Dictionary<string, GearPerkContentModel> perks,
								Dictionary<string, GearUpgradeContentModel> upgrades)
			: base(msg.id, msg.basicTranslationId)
		{
			BasicAssetModel = AssetBundleEntryModel.Create(msg.basicGearModelAssetBundleEntry);
			PremiumAssetModel = AssetBundleEntryModel.Create(msg.premiumGearModelAssetBundleEntry);
			PremiumUpgradePrice = new PriceContentModel(msg.premiumUpgradePrice);
			BaseLine = AssetBundleEntryModel.Create(msg.lineModelAssetBundleEntry);
			PremiumLine = AssetBundleEntryModel.Create(msg.premiumLineModelAssetBundleEntry);
			// An upgrade id missing from the dictionary throws KeyNotFoundException.
			Upgrades = msg.upgrades.ConvertAll(id => upgrades[id]);
		    // Sorted ascending by ProfficiencyNeeded so a position in the list matches the unlock
		    // order. List.Sort is not stable, so upgrades with equal values may swap places.
		    Upgrades.Sort((u1, u2) => u1.ProfficiencyNeeded.CompareTo(u2.ProfficiencyNeeded));
			PremiumUpgrades = msg.premiumUpgrades.ConvertAll(id => upgrades[id]);
		    // The premium chain is sorted the same way, so index i in each chain refers to the
		    // same step.
		    PremiumUpgrades.Sort((u1,u2) => u1.ProfficiencyNeeded.CompareTo(u2.ProfficiencyNeeded));
			BasicTranslationId = msg.basicTranslationId;
			PremiumTranslationId = msg.premiumTranslationId;
            BasicLargeIcon = AssetBundleEntryModel.Create(msg.basicLargeIconAssetBundleEntry);
            BasicSmallIcon = AssetBundleEntryModel.Create(msg.basicSmallIconAssetBundleEntry);
            PremiumLargeIcon = AssetBundleEntryModel.Create(msg.premiumLargeIconAssetBundleEntry);
            PremiumSmallIcon = AssetBundleEntryModel.Create(msg.premiumSmallIconAssetBundleEntry);
		    BasicDuelIcon = AssetBundleEntryModel.Create(msg.basicContestIconAssetBundleEntry);
		    PremiumDuelIcon = AssetBundleEntryModel.Create(msg.premiumContestIconAssetBundleEntry);
		    PremiumProfficiencyMultiplier = msg.profficiencyMultiplier;
		    GearPackIcon = AssetBundleEntryModel.Create(msg.gearPackIcon);

		    // Must run after both lists are sorted, because slot indexes are positions in the
		    // sorted chains.
		    MakePerkSlotList();
		}

	    public AssetBundleEntryModel BasicDuelIcon { get; private set; }

	    public AssetBundleEntryModel PremiumDuelIcon { get; private set; }

		public AssetBundleEntryModel BasicAssetModel { get; private set; }

		public AssetBundleEntryModel PremiumAssetModel { get; private set; }

	    public AssetBundleEntryModel GearPackIcon { get; private set; }

		public PriceContentModel PremiumUpgradePrice { get; private set; }

		public AssetBundleEntryModel PremiumLine { get; private set; }

		public AssetBundleEntryModel BaseLine { get; private set; }

		public List<GearUpgradeContentModel> Upgrades { get; private set; }

		public List<GearUpgradeContentModel> PremiumUpgrades { get; private set; }

		public string BasicTranslationId { get; private set; }

		public string PremiumTranslationId { get; private set; }

        public AssetBundleEntryModel BasicLargeIcon { get; private set; }

        public AssetBundleEntryModel BasicSmallIcon { get; private set; }

        public AssetBundleEntryModel PremiumLargeIcon { get; private set; }

        public AssetBundleEntryModel PremiumSmallIcon { get; private set; }

        public List<GearPerkSlotContentModel> PerkSlots { get { return perkSlots; } }

        public int PremiumProfficiencyMultiplier { get; private set; }

        /// <summary>
        /// Example: basic perks at [no, yes, no] and premium perks at [yes, no, yes, yes] give a
        /// slot count of max(3, 4) = 4. The slots are premium 0, basic 1, premium 2 and premium 3.
        /// An index where neither chain has a perk adds no slot, so SlotIndex values can skip.
        /// </summary>
        private void MakePerkSlotList()
        {
            var slotCount = Math.Max(Upgrades.Count, PremiumUpgrades.Count);
            perkSlots = new List<GearPerkSlotContentModel>();
            for (var i = 0; i < slotCount; ++i)
            {
                // The basic upgrade wins. The premium one is considered only when the basic chain
                // is shorter or its upgrade at this index has no perks.
                if (i < Upgrades.Count && Upgrades[i].HasPerkSlot)
                {
                    perkSlots.Add(new GearPerkSlotContentModel(this, Upgrades[i], i, false));
                }
                else if (i < PremiumUpgrades.Count && PremiumUpgrades[i].HasPerkSlot)
                {
                    perkSlots.Add(new GearPerkSlotContentModel(this, PremiumUpgrades[i], i, true));
                }
            }
        }
	}

    /// <summary>
    /// Id is copied from the upgrade's id. SlotIndex is the position in the sorted upgrade chain,
    /// not the position in PerkSlots.
    /// </summary>
    public class GearPerkSlotContentModel
    {
        public string Id { get; private set; }
        public int SlotIndex { get; private set; }
        public bool Premium { get; private set; }
        public GearContentModel Gear { get; private set; }
        public GearUpgradeContentModel Upgrade { get; private set; }

        public GearPerkSlotContentModel(GearContentModel gearModel, GearUpgradeContentModel gearUpgradeModel, int slotIndex, bool premium)
        {
            this.Gear = gearModel;
            Id = gearUpgradeModel.Id;
            SlotIndex = slotIndex;
            Premium = premium;
            Upgrade = gearUpgradeModel;
        }
    }
}
