/*
 * Represents the player's piece of gear. Proficiency points and the premium flag from the server
 * pick the current upgrade tier, and the premium flag also picks which assets, translation id and
 * upgrade list apply. The constructor creates one perk slot model per content slot and forwards
 * their updates. Update recomputes the tier, posts a level-up message for each tier gained after
 * the first update, applies perk data to the matching slots, and then pushes the premium flag and
 * tier to every slot so each can recompute its lock state.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Item;
using ProtoBuf;
using Assets.Code.Model.Messages;

namespace Assets.Code.Model.Player
{
    public class GearModel : ModelContentItemModel<GearContentModel>, IGearModel
    {
        private int profficencyPoints;
        private bool isPremium;
        /// <summary>
        /// Index into Upgrades of the highest tier whose proficiency requirement is met, or -1 when
        /// none is.
        /// </summary>
        private int currentUpgradeIndex;
        /// <summary>
        /// Equals currentUpgradeIndex + 1, or currentUpgradeIndex itself at the last tier, so
        /// NextUpgrade does not read past the list at the top tier.
        /// </summary>
        private int nextUpgradeIndex;

        public GearModel(GearContentModel gearContentModel, ContentModel content) : base(gearContentModel)
        {
            PerkSlots = contentItem.PerkSlots.ConvertAll(p => new GearPerkSlotModel(p));
            PerkSlots.ForEach( ( GearPerkSlotModel p ) => p.update += SignalUpdate );
        }

        public void Update(Proto.Gear gear, ContentModel content)
        {
            Lock();

            // isPremium is written before the tier search below because Upgrades switches between
            // the premium and regular lists based on it.
            UpdateValue( ref this.profficencyPoints,( int )gear.profficencyPoints );
            UpdateValue( ref isPremium, gear.isPremium );

            // Find upgrade index;
            var index = Upgrades.FindLastIndex( ( GearUpgradeContentModel g ) => {
                // The last tier meeting the test wins. Example: requirements 0, 100 and 250 with
                // 180 points give index 1, and FindLastIndex returns -1 if no tier qualifies.
                return g.ProfficiencyNeeded <= profficencyPoints ;
            } );

            // The first update posts no level-up messages, so initial loading does not announce
            // tiers already reached. Example: moving from tier 1 to tier 3 later posts two
            // messages, for PerkSlots[2] and PerkSlots[3], with levels 3 and 4.
            if (!this.firstUpdate)
            {
                for (var i = currentUpgradeIndex + 1; i <= index; i++)
                {
                    Game.Instance.MessagesManager.AddMessage(new GearLevelUpMessage(this, this.PerkSlots[i], (i + 1)));
                }
            }
            
            currentUpgradeIndex = index;

            // Example: with 5 upgrades, index 4 keeps next at 4, while index 2 gives 3.
            nextUpgradeIndex = currentUpgradeIndex == Upgrades.Count - 1 ? currentUpgradeIndex : currentUpgradeIndex + 1;

            // Each perk is matched to a slot by slotIndex. A perk whose index has no slot makes
            // Find return null, and the call then throws.
            gear.perks.ForEach( perk => PerkSlots.Find( ( GearPerkSlotModel p ) => p.SlotIndex == perk.slotIndex ).Update( perk, content ) );
            
            // This runs after the perk data is applied, so each slot computes its state from both
            // its perk and the new premium flag and tier.
            foreach (var perkSlot in PerkSlots)
            {
                perkSlot.Update(this.IsPremium, this.CurrentUpgradeIndex);
            }
            Unlock();

            // Cleared only after the first full pass, so every later update posts level-up
            // messages.
            this.firstUpdate = false;
        }
        private bool firstUpdate = true;

        public List<GearPerkSlotModel> PerkSlots { get; private set; }

        public void UpdateFishery(FisheryModel fisheryModel)
        {
            this.Fishery = fisheryModel;
        }

        public int ProfficencyPoints
        {
            get { return profficencyPoints; }
        }

        public bool IsPremium
        {
            get { return isPremium; }
        }

        public AssetBundleEntryModel LineModelAssetBundleEntry
        {
            get { return isPremium ? contentItem.PremiumLine : contentItem.BaseLine; }
        }

        public override AssetBundleEntryModel AssetModel
        {
            get { return isPremium ? contentItem.PremiumAssetModel : contentItem.BasicAssetModel; }
        }

        public override AssetBundleEntryModel LargeIcon
        {
            get { return isPremium ? contentItem.PremiumLargeIcon : contentItem.BasicLargeIcon; }
        }

        public override AssetBundleEntryModel SmallIcon
        {
            get { return isPremium ? contentItem.PremiumSmallIcon :contentItem.BasicSmallIcon; }
        }

        public GearUpgradeContentModel CurrentUpgrade
        {
            get { return Upgrades[currentUpgradeIndex]; }
        }

        public GearUpgradeContentModel NextUpgrade
        {
            get { return Upgrades[nextUpgradeIndex]; }
        }

        public PriceContentModel PremiumUpgradePrice
        {
            get { return contentItem.PremiumUpgradePrice; }
        }

        public int CurrentUpgradeIndex
        {
            get { return currentUpgradeIndex; }
        }

        public int NextUpgradeIndex
        {
            get { return nextUpgradeIndex; }
        }

        public override string TranslationId
        {
            get { return isPremium ? contentItem.PremiumTranslationId : contentItem.BasicTranslationId; }
        }

        public List<GearUpgradeContentModel> Upgrades
        {
            get { return isPremium ? contentItem.PremiumUpgrades : contentItem.Upgrades; }
        }

        public List<GearUpgradeContentModel> RegularUpgrades
        {
            get { return this.contentItem.Upgrades; }
        }

        public List<GearUpgradeContentModel> PremiumUpgrades
        {
            get { return this.contentItem.PremiumUpgrades; }
        }

        public int PremiumProfficiencyMultiplier
        {
            get { return contentItem.PremiumProfficiencyMultiplier; }
        }

        public FisheryModel Fishery { get; private set; }

        public AssetBundleEntryModel ContestIcon
        {
            get { return isPremium ? contentItem.PremiumDuelIcon : contentItem.BasicDuelIcon; }
        }

        public List<BasePerkModel> Perks
        {
            get
            {
                // Only slots whose perk model has a perk contribute; empty and locked slots are
                // left out.
                return this.PerkSlots
                    .FindAll(p => p.PerkModel.HasPerk)
                    .ConvertAll(p => p.PerkModel);
            }
        }
    }
}
