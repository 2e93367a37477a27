/*
 * Shared base for shop items. It holds identity and translation id, small and large icons, the
 * granted reward, promotional flags and a lock id. It also holds an order and an item type that a
 * shop category assigns after construction. Items sort by order ascending, and each concrete
 * subclass decides its price for a given fishery id.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System;
using UnityEngine;

namespace Assets.Code.Model.Content.Shop
{
    public abstract class ShopItemContentModel : IconItemContentModel, IComparable<ShopItemContentModel>
    {        
        public ShopItemContentModel(string id, string translationId, AssetBundleEntryMsg smallIcon, AssetBundleEntryMsg largeIcon, RewardContentModel reward, bool mostPopular, bool bestOffer, string lockId) :
            base(id, translationId)
        {
            Reward = reward;
            // Both icon messages are wrapped through AssetBundleEntryModel.Create before being
            // passed to the icon base class.
            Setup(AssetBundleEntryModel.Create(smallIcon), AssetBundleEntryModel.Create(largeIcon));
            MostPopular = mostPopular;
            BestOffer = bestOffer;
            LockId = lockId;
        }

        /// <summary>
        /// Subclasses return the price that applies for the given fishery id.
        /// </summary>
        public abstract PriceContentModel GetPrice(string fisheryId);

        public int CompareTo(ShopItemContentModel other)
        {
            // Sorts by Order ascending; for example, items with orders 3, 1 and 2 sort as 1, 2, 3.
            return Order.CompareTo(other.Order);
        }

        /// <summary>
        /// Order stays 0 until a category calls this while it builds its item list.
        /// </summary>
        public void SetOrder(int order)
        {
            Order = order;
        }

        public bool BestOffer { get; private set; }    
        public string LockId { get; private set; }
        public bool MostPopular { get; private set; }
        public Color FrameColor { get; private set; }
        /// <summary>
        /// Has a public setter so the owning category can overwrite it after construction.
        /// </summary>
        public ShopItemType ShopItemType { get; set; }
        public RewardContentModel Reward { get; private set; }
        public int Order { get; private set; }
    }
}
