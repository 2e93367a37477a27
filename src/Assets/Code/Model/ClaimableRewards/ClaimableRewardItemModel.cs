/*
 * Represents one rewarded item with an amount, icons and a translation id, in a small hierarchy
 * where each subclass wraps one kind of payload. The abstract base answers every kind query
 * (currency, lure, booster, gear, draft) with false or null. Each subclass overrides just the
 * queries for its own payload, so callers can inspect a mixed list without casting. The generic
 * middle class holds the payload in Item.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.Model.ClaimableRewards
{
    public abstract class ClaimableRewardItemModel
    {
        public ClaimableRewardItemModel(int amount, PackElementContentModel packElement)
        {
            Amount = amount;
        
            // With no pack element the icons and translation id stay null unless a subclass
            // assigns them, as the random-lure item does.
            if (packElement != null)
            {
                LargeIcon = packElement.LargeIcon;
                SmallIcon = packElement.SmallIcon;
                TranslationId = packElement.TranslationId;
            }
        }

        public virtual int Amount { get; protected set; }
        public virtual AssetBundleEntryModel LargeIcon { get; protected set; }
        public virtual AssetBundleEntryModel SmallIcon { get; protected set; }
        public virtual string TranslationId { get; protected set; }

        // Draft
        public int DraftId { get; protected set; }
        public virtual bool IsDraftItem { get { return false; }}

        public virtual bool IsSC { get { return false; } }
        public virtual bool IsHC { get { return false; } }

        public virtual LureModel Lure { get { return null; } }
        
        public virtual BoosterContentModel Booster { get { return null; } }

        public virtual bool IsNormalGear { get { return false; } }
        public virtual bool IsPremiumGear { get { return false; } }
        /// <summary>
        /// Derived from the two gear flags, so a gear subclass only needs to override those.
        /// </summary>
        public virtual bool IsGear { get { return IsNormalGear || IsPremiumGear ; } }
        public virtual GearModel Gear { get { return null; } }
    }

    public class ClaimableRewardItemModel<T> : ClaimableRewardItemModel
    {
        /// <summary>
        /// Amount and pack element go to the base. Item holds the payload that the Lure, Booster
        /// and Gear overrides return.
        /// </summary>
        public ClaimableRewardItemModel(T item, int amount, PackElementContentModel packElement)
            : base(amount, packElement)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }

    public class ClaimableRewardLureItemModel : ClaimableRewardItemModel<LureModel>
    {
        public ClaimableRewardLureItemModel(LureModel lure, int amount, PackElementContentModel packElement)
            : base(lure, amount, packElement)
        {
        }

        public override LureModel Lure { get { return Item; } }
    }

    public class ClaimableRewardDraftLureItemModel : ClaimableRewardLureItemModel
    {
        public ClaimableRewardDraftLureItemModel(LureModel lure, int amount, PackElementContentModel packElement
            , int draftId)
            : base(lure, amount, packElement)
        {
            // DraftId is assigned only here, so every other item keeps the default 0.
            DraftId = draftId;
        }

        public override bool IsDraftItem { get { return true; } }
    }

    public class ClaimableRewardResourceItemModel : ClaimableRewardItemModel<ResourceType>
    {
        public ClaimableRewardResourceItemModel(ResourceType type, int amount, PackElementContentModel packElement)
            : base(type, amount, packElement)
        {
        }

        /// <summary>
        /// Any other resource type reports false for both currency queries.
        /// </summary>
        public override bool IsSC { get { return Item == ResourceType.SOFT_CURRENCY; } }
        public override bool IsHC { get { return Item == ResourceType.HARD_CURRENCY; } }
    }

    public class ClaimableRewardRandomLureItemModel : ClaimableRewardItemModel<LureRarity>
    {
        /// <summary>
        /// Random lures have no pack element, so the base gets null and the icons and name are
        /// built from the rarity instead. Both icon sizes use the same rarity icon.
        /// </summary>
        public ClaimableRewardRandomLureItemModel(LureRarity rarity, int amount)
            : base(rarity, amount, null)
        {
            LargeIcon = PackElementsContentModel.CreateLureRewardIcon(rarity.ToRarityEnum());
            SmallIcon = PackElementsContentModel.CreateLureRewardIcon(rarity.ToRarityEnum());
            TranslationId = rarity.ToString();
        }
    }

    public class ClaimableRewardBoosterItemModel : ClaimableRewardItemModel<BoosterContentModel>
    {
        public ClaimableRewardBoosterItemModel(BoosterContentModel booster, int amount, PackElementContentModel packElement)
            : base(booster, amount, packElement)
        {
        }

        public override BoosterContentModel Booster { get { return Item; } }
    }

    public class ClaimableRewardGearItemModel : ClaimableRewardItemModel<GearModel>
    {
        /// <summary>
        /// A single flag, so a gear item is always exactly one of normal or premium.
        /// </summary>
        private bool isPremium;

        public ClaimableRewardGearItemModel(GearModel gear, int amount, PackElementContentModel packElement, bool isPremium)
            : base(gear, amount, packElement)
        {
            this.isPremium = isPremium;
        }

        public override bool IsNormalGear { get { return !isPremium; } }
        public override bool IsPremiumGear { get { return isPremium; } }
        public override GearModel Gear { get { return Item; } }
    }
}
