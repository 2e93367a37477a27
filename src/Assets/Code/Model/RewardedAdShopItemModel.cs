/*
 * Shop entry that grants a reward for watching an ad, implementing IShopItem directly on a
 * ShopPackAdRewardedContentModel rather than on a base model. Id, type, order, icon and pack are
 * all read from that content on each access. It has no price, is always buyable and reports itself
 * as an ad. ShopCategoryModel creates one for each rewarded content whose ShopItemType matches the
 * category.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
    public class RewardedAdShopItemModel : IShopItem
    {
        private ShopPackAdRewardedContentModel adModel;
        private FisheryModel lastFishery;
        private ShopItemType shopItemType;

        public RewardedAdShopItemModel(ShopPackAdRewardedContentModel adModel)
        {
            this.adModel = adModel;
        }

        public string Id
        {
            get
            {
                return adModel.Id;
            }
        }

        public string TranslationId
        {
            get
            {
                return this.adModel.TranslationId;
            }
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            this.lastFishery = lastFishery;
        }

        public void Register(System.Action listener)
        {
        }

        public void Unregister(System.Action listener)
        {
        }

        public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
        {
        }

        public PriceContentModel Price
        {
            get
            {
                return null;
            }
        }

        public SinglePriceContentModel DefaultPrice
        {
            get
            {
                // A new instance wrapping an empty SinglePrice is built on every access, so two
                // reads never return the same object.
                return new SinglePriceContentModel(new SinglePrice());
            }
        }

        /// <summary>
        /// Reads always return empty and writes are discarded, so the category label set by
        /// ShopCategoryModel never sticks here.
        /// </summary>
        public string ShopCategoryLabelTranslationId { get => string.Empty; set { } }

        public ShopItemType ShopItemType
        {
            get
            {
                // Comes from the ad content, which is also the value ShopCategoryModel matches
                // against its own type.
                return this.adModel.ShopItemType;
            }
        }

        public PackContentModel Pack
        {
            get
            {
                return this.adModel.Reward.CurrentPack;
            }
        }

        public string PriceText
        {
            get { return string.Empty; }
        }

        public AssetBundleEntryModel LargeIcon
        {
            get
            {
                return this.adModel.LargeIcon;
            }
        }

        public MinMaxModel ElementsAmount
        {
            get
            {
                // Amount range of the pack's first element, so the reward pack needs a first
                // element.
                return this.Pack.FirstPackElement.Amount;
            }
        }

        public int Order
        {
            get
            {
                return this.adModel.ShopOrder;
            }
        }

        public bool BestOffer
        {
            get
            {
                return false;
            }
        }

        public bool MostPopular
        {
            get
            {
                return false;
            }
        }

        public bool IsBuyable { get { return true; } }

        public ShopPackAdRewardedContentModel Ad { get { return adModel; } }

        public virtual bool IsAd { get { return true; } }

        /// <summary>
        /// Unity's frame counter, so the value differs on every frame rather than counting model
        /// changes.
        /// </summary>
        public int UpdateCount { get { return Time.frameCount; } }

        public LockFeatureModel LockFeatureModel => null;

        public string LockId => null;
    }
}
