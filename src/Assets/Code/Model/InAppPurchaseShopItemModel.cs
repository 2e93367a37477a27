/*
 * Shop item sold for real money: it has no in-game price, shows the store's localized price text,
 * and keeps an InAppPriceModel built once from the payment manager and the purchase id.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model
{
    public class InAppPurchaseShopItemModel : ShopItemModel
    {
        private InAppPurchaseContentItemModel model;
        private InAppPurchaseShopItemContentModel inAppPurchaseContentItem;
        private InAppPriceModel inAppPrice;
        public InAppPurchaseShopItemModel(InAppPurchaseShopItemContentModel inAppPurchaseContentItem, InAppPurchaseContentItemModel model, PaymentManager paymentManager) : base(inAppPurchaseContentItem)
        {
            this.inAppPurchaseContentItem = inAppPurchaseContentItem;
            this.model = model;
            // Built once here, keyed by model.Id, and returned unchanged by InAppPrice.
            inAppPrice = new InAppPriceModel(paymentManager, model.Id);
        }

        public override PriceContentModel Price
        {
            get
            {
                // Null, which makes the inherited DefaultPrice return null instead of reading a
                // price.
                return null;
            }
        }

        public override PackContentModel Pack
        {
            get
            {
                // The reward pack is read from the in-app content model rather than through the
                // base content's Reward.
                return inAppPurchaseContentItem.Reward.CurrentPack;
            }
        }

        public override string PriceText
        {
            get
            {
                return this.model.LocalizedPrice;
            }
        }

        public InAppPriceModel InAppPrice => inAppPrice;

        public override AssetBundleEntryModel LargeIcon
        {
            get
            {
                return inAppPurchaseContentItem.LargeIcon;
            }
        }
    }
}
