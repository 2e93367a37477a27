/*
 * Wraps an in-app purchase pack as a shop item: it sets the item type, derives IsCurrency,
 * converts the store and applies the pack's order. No price is held here, so GetPrice yields null
 * for every fishery and callers must handle that.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Shop
{
    public class InAppPurchaseShopItemContentModel : ShopItemContentModel
    {
        /// <summary>
        /// The model asset entry fills the base's large icon slot, and the lock id is empty.
        /// </summary>
        public InAppPurchaseShopItemContentModel(InAppPurchasePackMsg inAppPurchasePackMsg, Dictionary<string, RewardContentModel> rewards)
            : base(inAppPurchasePackMsg.id, inAppPurchasePackMsg.translationId, inAppPurchasePackMsg.smallIconAssetBundleEntry, inAppPurchasePackMsg.modelAssetBundleEntry, rewards[inAppPurchasePackMsg.reward], inAppPurchasePackMsg.mostPopular, inAppPurchasePackMsg.bestOffer, string.Empty)
        {
            this.ShopItemType = ShopItemType.IN_APP_PURCHASE;
            // Ad-removal packs also count as currency packs; every other pack type gives false.
            this.IsCurrency = inAppPurchasePackMsg.type == PurchasePackTypeEnumProto.CURRENCY || inAppPurchasePackMsg.type == PurchasePackTypeEnumProto.AD_REMOVAL;
            this.Store = inAppPurchasePackMsg.store.ToContentModel();
            this.SetOrder(inAppPurchasePackMsg.order);
        }

        public override PriceContentModel GetPrice(string fisheryId)
        {
            return null;
        }

        public Store Store { get; private set; }
        public bool IsCurrency { get; private set; }
    }
}
