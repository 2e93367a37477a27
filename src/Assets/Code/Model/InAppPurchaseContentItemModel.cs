/*
 * Exposes an in-app purchase shop entry by combining its content definition (icons, translation,
 * shop type) with store item data. The price text is built on each read from the store item's
 * price and currency code.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.InAppPurchase.Models;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Item;

namespace Assets.Code.Model
{
    public class InAppPurchaseContentItemModel : IconContentItemModel<InAppPurchaseShopItemContentModel>
    {
        private Assets.Code.Managers.InAppPurchase.Models.Item inAppPurchaseItem;

        public InAppPurchaseContentItemModel(InAppPurchaseShopItemContentModel contentItem, Assets.Code.Managers.InAppPurchase.Models.Item inAppPurchaseItem) : base(contentItem)
        {
            this.inAppPurchaseItem = inAppPurchaseItem;
        }

        /// <summary>
        /// Joins the price and ISO currency code with a space; a price of 4.99 with code USD reads
        /// "4.99 USD".
        /// </summary>
        public string LocalizedPrice
        {
            get { return inAppPurchaseItem.Price + " " + inAppPurchaseItem.IsoCurrencyCode; }
        }

        public ShopItemType Type
        {
            get { return contentItem.ShopItemType; }
        }

        public bool IsCurrency
        {
            get { return contentItem.IsCurrency; }
        }
    }
}
