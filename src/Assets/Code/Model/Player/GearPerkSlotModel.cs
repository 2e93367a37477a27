/*
 * Models one gear perk slot and derives a display state for it. The server perk update marks the
 * slot unlocked and fills its perk and shuffle options, and the gear's premium flag and current
 * tier arrive through the second Update. After either call, GetState recomputes the state in
 * priority order: filled, then empty, then the kinds of lock. Changes to the owned perk model are
 * forwarded through SignalUpdate.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Proto; using System.Collections.Generic;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class GearPerkSlotModel : BaseUpdatableModel, AmountNotification
    {
        private GearPerkSlotContentModel contentItem;
        private BasePerkModel perkModel;
        private GearPerkSlotState state;
        private bool isPlayerPremium;
        private bool unlocked;
        /// <summary>
        /// Stays -1 until the gear pushes its tier, so every slot, slot 0 included, counts as
        /// level-locked until then.
        /// </summary>
        private int currentUpgradeIndex = -1;

        public GearPerkSlotModel(GearPerkSlotContentModel contentItem)
        {
            this.contentItem = contentItem;

            this.perkModel = new BasePerkModel();
            this.perkModel.update += SignalUpdate;

            this.UpdateState();
        }

        public void Update(PerkSlot proto, ContentModel content)
        {
            // Any call marks the slot unlocked, even with a null proto, and nothing in this model
            // clears the flag again.
            this.unlocked = true;

            if (proto != null && proto.perkInfo != null)
            {
                this.perkModel.Update(content, proto.perkInfo);
            }

            if (proto != null)
            {
                // Shuffles stays null until a non-null proto arrives; after that it holds the
                // content shuffle for each id, in order.
                this.Shuffles = proto.shuffleIds.ConvertAll(id => content.GetGearShuffle(id));
            }

            this.UpdateState();

            this.SignalUpdate();
        }

        public void Update(bool isPlayerPremium, int currentUpgradeIndex)
        {
            this.isPlayerPremium = isPlayerPremium;
            this.currentUpgradeIndex = currentUpgradeIndex;

            this.UpdateState();

            this.SignalUpdate();
        }

        public GearPerkSlotState State
        {
            get { return state; }
        }

        public GearPerkSlotContentModel ContentItem
        {
            get { return contentItem; }
        }

        public BasePerkModel PerkModel
        {
            get { return perkModel; }
        }

        public int SlotIndex
        {
            get { return contentItem.SlotIndex; }
        }

        public IEnumerable<GearPerkEffectModel> Effects
        {
            get { return perkModel.Effects; }
        }

        public GearUpgradeContentModel Upgrade
        {
            get { return contentItem.Upgrade; }
        }

        public GearPerkEffectModel GetEffect(GearPerkEffectType type)
        {
            return this.perkModel.GetEffect(type);
        }

        private void UpdateState()
        {
            var state = GetState();
            // This SignalUpdate fires only when the state actually changes; the public Update
            // methods still signal afterwards regardless.
            var stateChanged = this.state != state;

            this.state = state;

            if (stateChanged)
            {
                this.SignalUpdate();
            }
        }

        private GearPerkSlotState GetState()
        {
            if (this.perkModel.HasPerk)
            {
                return GearPerkSlotState.FULL;
            }

            if (this.unlocked)
            {
                return GearPerkSlotState.EMPTY;
            }

            // Example: a premium slot with index 2, a non-premium player and current tier 1 is
            // both premium-locked and level-locked.
            var isPremiumLocked = this.contentItem.Premium && !this.isPlayerPremium;
            var isLevelLocked = this.contentItem.SlotIndex > this.currentUpgradeIndex;

            if (isPremiumLocked && isLevelLocked)
            {
                return GearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM;
            }
            
            if (isPremiumLocked)
            {
                return GearPerkSlotState.LOCKED_PREMIUM;
            }

            // This is also the result for a slot that is neither premium-locked nor level-locked
            // but has not yet been unlocked by server data.
            return GearPerkSlotState.LOCKED_LEVEL;
        }

        #region AmountNotification

        public int GetAmountNotification()
        {
            // An empty slot counts as one pending notification, so owners can sum these values to
            // show available perk slots.
            return state == GearPerkSlotState.EMPTY ? 1 : 0;
        }

        #endregion

        public bool Unlocked
        {
            get { return unlocked; }
        }

        public List<GearShuffleContentModel> Shuffles { get; private set; }
    }
}
