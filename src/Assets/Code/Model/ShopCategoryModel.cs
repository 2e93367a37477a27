/*
 * Holds the items of one shop category, keyed by Id in a dictionary and mirrored into a list
 * sorted by Order that callers read. The constructor builds items from content and adds a
 * rewarded-ad item for each reward whose type matches the category. Update and Remove, used by
 * message-driven subclasses, edit the dictionary and then rebuild the list.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
namespace Assets.Code.Model
{
    public class ShopCategoryModel : TranslatableContentItemModel<ShopCategoryContentModel>
    {
        Dictionary<string, IShopItem> shopItems;
        List<IShopItem> shopItemsList;

        public ShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(contentItem)
        {
            Setup(contentItem.ShopItems.Select(shopItem =>
            {
                return ShopHelper.CreateItem(shopItem, backpack);
            }).ToList(), allShopRewards);
        }

        public void Setup(List<IShopItem> shopItems, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards)
        {
            // ToDictionary and Add throw if two items, or an item and an ad, share an Id.
            this.shopItems = shopItems.ToDictionary(e => e.Id, e => e);
            foreach (var f in allShopRewards.Where(r => r.ShopItemType == ShopItemType).Select(s => new RewardedAdShopItemModel(s)))
            {
                this.shopItems.Add(f.Id, f);
            }

            AfterListChange();
        }

        private void AfterListChange()
        {
            shopItemsList = shopItems.Values.ToList();
            // Labels are cleared first so that after a rebuild only the lowest-Order item carries
            // the category's TranslationId.
            shopItemsList.ForEach(item => item.ShopCategoryLabelTranslationId = null);
            shopItemsList.Sort((a, b) => a.Order - b.Order);
            if (shopItemsList.Count > 0)
            {
                shopItemsList[0].ShopCategoryLabelTranslationId = TranslationId;
            }
            shopItemsList.Sort((i1, i2) => i1.Order.CompareTo(i2.Order));
        }

        public IShopItem GetShopItem(string id)
        {
            // Linear scan of the sorted list; returns null when no item has that Id.
            return ShopItems.FirstOrDefault(item => item.Id == id);
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            // Passes the fishery to every item; ShopItemModel needs it before its Price can be
            // read.
            shopItemsList.ForEach(shopItem =>
            {
                shopItem.SetupLastFishery(lastFishery);
            });
        }

        public ICollection<IShopItem> ShopItems
        {
            get
            {
                // The list is replaced on every change, so a reference held earlier won't show
                // later additions or removals.
                return shopItemsList;
            }
        }

        public ShopItemType ShopItemType
        {
            get
            {
                return contentItem.ShopItemType;
            }
        }

        public int Order
        {
            get
            {
                return contentItem.Order;
            }
        }

        internal void Update(List<IShopItem> list)
        {
            // The indexer adds new Ids and replaces items whose Id already exists.
            list.ForEach(e => shopItems[e.Id] = e);
            AfterListChange();
        }

        internal void Remove(List<IShopItem> itemsToRemove)
        {
            itemsToRemove.ForEach(i => shopItems.Remove(i.Id));
            AfterListChange();
        }
    }
}
