/*
 * Builds a booster shop entry from its message, keeping a separate price for each fishery plus
 * frame and text colours parsed from hex strings. The base receives an empty lock id. GetPrice is
 * the only route to a price, and it needs a fishery id the item was configured for.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Content.Shop
{
    public class BoosterShopItemContentModel : ShopItemContentModel
    {
        private Dictionary<string, ShopItemForFisheryContentModel> itemsForFishery;
        private string boosterType;

        public BoosterShopItemContentModel(BoosterShopItemMsg msg, Dictionary<string, FisheryContentModel> fishery, Dictionary<string, RewardContentModel> rewards)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, rewards[msg.reward], msg.mostPopular, msg.bestOffer, string.Empty)
        {
            // Keys are the per-fishery entry ids, and the same id indexes the fishery table, so
            // each entry id must also be a fishery id. A duplicate id throws ArgumentException,
            // and a missing fishery or reward key throws KeyNotFoundException.
            this.itemsForFishery = msg.shopItemsForFishery.ToDictionary((f) => f.id, (ShopItemForFisheryMsg f) => new ShopItemForFisheryContentModel(f, fishery[f.id], rewards));
            this.boosterType = msg.boosterType;
            this.FrameColor = ColorHelper.FromHex(msg.frameColor);
            this.TextColor = ColorHelper.FromHex(msg.textColor);
        }

        public override PriceContentModel GetPrice(string fisheryId)
        {
            return this.itemsForFishery[fisheryId].Price;
        }

        public string BoosterType
        {
            get { return this.boosterType; }
        }

        public Color FrameColor { get; private set; }

        public Color TextColor { get; private set; }
    }
}
