/*
 * Shop item defined by static content: type, order, flags, lock id and reward pack come from
 * ShopItemContentModel. The price depends on the last fishery, set through SetupLastFishery.
 * Subclasses override Price, Pack, PriceText or LargeIcon for boosters and in-app purchases.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
    public class ShopItemModel : IconContentItemModel<ShopItemContentModel>, IShopItem
    {
        private FisheryModel lastFishery;
        private LockFeatureModel lockFeatureModel;
        public ShopItemModel(ShopItemContentModel contentItem) : base(contentItem)
        {
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            this.lastFishery = lastFishery;
        }

        public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
        {
            this.lockFeatureModel = lockFeatureModel;
        }

        public virtual PriceContentModel Price
        {
            get
            {
                // Needs SetupLastFishery to have been called first, since lastFishery.Id is read
                // on every access.
                return contentItem.GetPrice(lastFishery.Id);
            }
        }

        public SinglePriceContentModel DefaultPrice
        {
            get
            {
                // Null-checked because subclasses such as InAppPurchaseShopItemModel return a null
                // Price.
                return Price != null ? Price.DefaultPrice : null;
            }
        }

        public string ShopCategoryLabelTranslationId { get; set; }

        public ShopItemType ShopItemType
        {
            get
            {
                return contentItem.ShopItemType;
            }
        }

        public virtual string PriceText
        {
            get
            {
                return null;
            }
        }

        public virtual PackContentModel Pack
        {
            get
            {
                return contentItem.Reward.CurrentPack;
            }
        }

        public MinMaxModel ElementsAmount
        {
            get
            {
                // Range of the pack's first element, so the reward pack needs at least one
                // element.
                return Pack.FirstPackElement.Amount;
            }
        }

        public bool MostPopular
        {
            get
            {
                return contentItem.MostPopular;
            }
        }

        public bool BestOffer
        {
            get
            {
                return contentItem.BestOffer;
            }
        }

        /// <summary>
        /// Always true here, since these items keep no purchase count.
        /// </summary>
        public virtual bool IsBuyable { get { return true; } }

        public virtual bool IsAd { get { return false; } }

        public int Order
        {
            get
            {
                return contentItem.Order;
            }
        }

        /// <summary>
        /// Taken from content, while the lock model itself is supplied later by
        /// SetupLockFeatureModel.
        /// </summary>
        public string LockId => contentItem.LockId;

        /// <summary>
        /// Explicit interface implementation, so the lock model set by SetupLockFeatureModel is
        /// reachable only through IShopItem.
        /// </summary>
        LockFeatureModel IShopItem.LockFeatureModel => lockFeatureModel;
    }
}
