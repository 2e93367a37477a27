/*
 * Category whose items arrive as server group messages instead of static content. Each message
 * entry is matched to an existing item by ItemId and updated, or else built by the subclass's
 * createNew. The expiry stored on an item is the message lifetime added to Timer.TimeFromStart.
 * New items are pushed into the base category with Update and expired ones are pulled out with
 * Remove; the boolean results say whether anything was added or removed. The two subclasses differ
 * only in which item they create, fetching the owned booster or lure from the backpack.
 */
using Assets.Code.Model.Content.Item;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;

namespace Assets.Code.Model.Shop
{
    public abstract class AdditionalItemShopCategoryModel<T, E> : ShopCategoryModel where T : AdditionalShopItem<E> where E : IconItemContentModel
    {
        protected ContentModel content;
        protected BackpackModel backpack;

        public AdditionalItemShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, ContentModel content, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem, backpack, allShopRewards)
        {
            this.content = content;
            this.backpack = backpack;
        }

        /// <summary>
        /// Holds only the items received from messages; items created from static content live only
        /// in the base dictionary and are never expired here.
        /// </summary>
        List<T> items = new List<T>();

        internal bool UpdateAndCheckForNew(List<ShopAdditionalItemsGroupMessage> msg)
        {
            bool hasNew = false;
            foreach (var m in msg)
            {
                // Non-short-circuit |=, so every message is processed even after one reports a new
                // item.
                hasNew |= UpdateAndCheckForNew(m);
            }
            hasNew |= RemoveOld();
            return hasNew;
        }

        private bool RemoveOld()
        {
            // Snapshotted with ToList so items can be removed while walking the snapshot; an item
            // with timestamp 3700 goes once TimeFromStart reaches 3700.
            var l = items.Where(item => item.NextCardsTimestamp <= Timer.TimeFromStart).ToList();
            l.ForEach(i => items.Remove(i));
            Remove(l.ConvertAll<IShopItem>(i => i));
            return l.Count > 0;
        }

        abstract protected T createNew(ShopItem shopItem, float nextCardsTimestamp);

        internal bool UpdateAndCheckForNew(ShopAdditionalItemsGroupMessage msg)
        {
            bool hasNew = false;

            foreach (var s in msg.items)
            {
                var item = items.Find(l => l.ItemId == s.itemId);
                if (item == null)
                {
                    // Lifetime 3600 received at TimeFromStart 100 gives an expiry of 3700.
                    item = createNew(s, msg.lifetime + Timer.TimeFromStart);
                    hasNew = true;
                    items.Add(item);
                }
                else
                {
                    item.Update(s, msg.lifetime + Timer.TimeFromStart);
                }
            }
            // Updated items are the same objects already stored in the base dictionary, so the
            // base is refreshed only when something was added.
            if (hasNew)
            {
                Update(items.Select(l => (IShopItem)l).ToList());
            }
            return hasNew;
        }
    }

    public class BoosterShopCategoryModel : AdditionalItemShopCategoryModel<PremiumBoosterShopItemModel, Content.Item.Booster.BoosterContentModel>
    {
        public BoosterShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, ContentModel content, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem, backpack, content, allShopRewards) { }

        protected override PremiumBoosterShopItemModel createNew(ShopItem shopItem, float nextCardsTimestamp)
        {
            return new PremiumBoosterShopItemModel(shopItem, nextCardsTimestamp, backpack.GetBooster(shopItem.itemId), this.content);
        }
    }

    public class LureShopCategoryModel : AdditionalItemShopCategoryModel<LureShopItemModel, Content.Item.Lure.LureContentModel>
    {
        public LureShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, ContentModel content, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem, backpack, content, allShopRewards) { }

        protected override LureShopItemModel createNew(ShopItem shopItem, float nextCardsTimestamp)
        {
            return new LureShopItemModel(shopItem, nextCardsTimestamp, backpack.GetLure(shopItem.itemId), this.content);
        }
    }
}
