/*
 * Builds a shop category from its message. Each listed item id is resolved against the shared shop
 * item lookup, the category's order and item type are stamped onto those shared item instances,
 * and the items are sorted by that order. Categories themselves compare by their own order, so
 * lists of categories can be sorted the same way.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Shop
{
    public class ShopCategoryContentModel : TranslatableItemContentModel, IComparable<ShopCategoryContentModel>
    {
        private List<ShopItemContentModel> shopItems;

        public ShopCategoryContentModel(ShopCategoryMsg shopCategoryMsg, Dictionary<string, ShopItemContentModel> items) :
            base(shopCategoryMsg.id, shopCategoryMsg.translationId)
        {
            ShopItemType = shopCategoryMsg.shopItemType.ToContentModel();

            shopItems = shopCategoryMsg.shopItems.ConvertAll(shopItem =>
            {
                // Items are shared instances from the lookup, not copies. If one item id appears
                // in two categories, the category built last decides its Order and ShopItemType.
                ShopItemContentModel shopItemContentModel = items[shopItem.id];
                // Sets the per-category order that the Sort call below relies on.
                shopItemContentModel.SetOrder(shopItem.order);
                shopItemContentModel.ShopItemType = ShopItemType;
                return shopItemContentModel;
            });

            // Uses ShopItemContentModel.CompareTo, which sorts by Order ascending. List.Sort is
            // not stable, so items with equal order may swap.
            shopItems.Sort();
            Order = shopCategoryMsg.order;
        }

        public ShopItemType ShopItemType { get; private set; }
        public int Order { get; private set; }

        public ICollection<ShopItemContentModel> ShopItems
        {
            get { return shopItems; }
        }

        /// <summary>
        /// Sorts categories by Order ascending.
        /// </summary>
        public int CompareTo(ShopCategoryContentModel other)
        {
            return Order.CompareTo(other.Order);
        }
    }
}
