/*
 * A shop item with one fixed price built from the message's default price. GetPrice ignores the
 * fishery id and returns the same instance on every call. Unlike booster and in-app items, it
 * forwards the message's lock id to the base.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Shop
{
    public class StandardShopItemContentModel : ShopItemContentModel
    {
        private PriceContentModel price;

        public StandardShopItemContentModel(ShopItemMsg msg, Dictionary<string, RewardContentModel> rewards)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, rewards[msg.reward], msg.mostPopular, msg.bestOffer, msg.lockId)
        {
            this.price = new PriceContentModel(msg.defaultPrice);
        }

        public override PriceContentModel GetPrice(string fisheryId)
        {
            return this.price;
        }
    }
}
