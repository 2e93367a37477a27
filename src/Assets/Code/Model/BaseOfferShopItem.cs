/*
 * Adapts offer models to the IShopItem shape the shop uses. The non-generic base fixes what every
 * offer shares: Order -1, no best-offer or most-popular flag, no large icon, no lock, and a
 * category label that ignores writes. It also defines CanBeBought from remaining purchases and
 * expiry. The generic subclass wraps a BaseOfferedModel and reads every value from it on access.
 * In its constructor it hooks its own SignalUpdate to the wrapped model's update event.
 */
using Assets.Code.Model.Content;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Model
{
    public abstract class BaseOfferShopItem : BaseUpdatableModel, IShopItem
    {
        public abstract string Id { get; }
        public abstract string TranslationId { get; }
        public abstract string PrefabPath { get; }
        public abstract TimeModel ExpireTime { get; }
        public abstract int PurchaseCount { get; }
        public abstract int PurchaseLimit { get; }
        public abstract int PurchaseLeft { get; }
        public abstract OfferValueMultiplier Multiplier { get; }
        public abstract PackContentModel Pack { get; }
        public virtual void SetupLastFishery(FisheryModel lastFishery)
        {
        }

        public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
        {
        }

        public abstract string PriceText { get; }
        public abstract MinMaxModel ElementsAmount { get; }
        public abstract InAppPriceModel InAppPrice { get; }
        public abstract bool UseInAppPrice { get; }
        public abstract string ShopTitle { get; }

        public abstract bool IsBuyable { get; }

        /// <summary>
        /// Dereferences Price, so this throws for any subclass whose Price is null.
        /// </summary>
        public SinglePriceContentModel DefaultPrice
        {
            get
            {
                return Price.DefaultPrice;
            }
        }

        /// <summary>
        /// Reads always return empty and writes are discarded, so a category label assigned to an
        /// offer is lost.
        /// </summary>
        public string ShopCategoryLabelTranslationId { get => string.Empty; set { } }

        public abstract ShopItemType ShopItemType { get; }

        public abstract PriceContentModel Price { get; }
        public AssetBundleEntryModel LargeIcon { get { return null; } }

        /// <summary>
        /// -1 sorts ahead of any non-negative Order in an ascending sort such as the one in
        /// ShopCategoryModel.
        /// </summary>
        public int Order { get { return -1; } }

        public bool BestOffer { get { return false; } }

        public bool MostPopular { get { return false; } }

        public bool CanBeBought
        {
            get
            {
                // Both conditions must hold: limit 1 with 0 bought is still not buyable when
                // TimeToEnd is 0, and neither is an unexpired offer with PurchaseLeft 0.
                return PurchaseLeft > 0 && ExpireTime.TimeToEnd > 0;
            }
        }

        public virtual bool IsAd { get { return false; } }

        public LockFeatureModel LockFeatureModel => null;

        public string LockId => null;
    }

    public abstract class BaseOfferShopItem<TContentModel, TModel> : BaseOfferShopItem where TContentModel : BaseOfferContentModel where TModel : BaseOfferedModel<TContentModel>
    {
        /// <summary>
        /// The wrapped offer; every override below reads from it on each access, so values stay
        /// current without being copied.
        /// </summary>
        protected TModel item;
        /// <summary>
        /// Backs ElementsAmount, which is fixed at one-to-one.
        /// </summary>
        private MinMaxModel amount;

        public BaseOfferShopItem(TModel item)
        {
            this.amount = new MinMaxModel(1, 1);
            this.item = item;
            // Each update event raised by the wrapped offer calls this item's SignalUpdate.
            this.item.update += SignalUpdate;
        }

        public override string Id
        {
            get
            {
                return item.Id;
            }
        }

        public override string TranslationId
        {
            get
            {
                // Same value as Id; no separate translation key is taken from the offer.
                return item.Id;
            }
        }

        public override string PrefabPath
        {
            get
            {
                return item.PrefabPath;
            }
        }

        public override TimeModel ExpireTime
        {
            get
            {
                return item.ExpireTime;
            }
        }

        public override int PurchaseCount
        {
            get
            {
                return item.PurchaseCount;
            }
        }

        public override int PurchaseLimit
        {
            get
            {
                return item.PurchaseLimit;
            }
        }

        public override int PurchaseLeft
        {
            get
            {
                // Computed here rather than read from the offer, e.g. limit 3 and count 1 give 2.
                return item.PurchaseLimit - item.PurchaseCount;
            }
        }

        public override OfferValueMultiplier Multiplier
        {
            get
            {
                return item.ValueMultiplier;
            }
        }

        public override PackContentModel Pack
        {
            get
            {
                return item.Reward.CurrentPack;
            }
        }

        public override string PriceText
        {
            get
            {
                return string.Empty;
            }
        }

        public override MinMaxModel ElementsAmount
        {
            get
            {
                return amount;
            }
        }

        public override InAppPriceModel InAppPrice
        {
            get
            {
                return item.InAppPrice;
            }
        }

        public override bool UseInAppPrice
        {
            get
            {
                return item.UseInAppPrice;
            }
        }

        public override PriceContentModel Price
        {
            get
            {
                return item.Price;
            }
        }

        public override string ShopTitle
        {
            get
            {
                return item.ShopTitle;
            }
        }

        public override bool IsBuyable
        {
            get
            {
                // Uses the wrapped model's own CanBeBought, not the base class CanBeBought above.
                return item.CanBeBought;
            }
        }
    }
}
