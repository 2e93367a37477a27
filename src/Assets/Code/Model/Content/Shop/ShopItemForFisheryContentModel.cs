/*
 * Holds one fishery's price for a booster: the price is built from the message's price model, the
 * fishery is the model passed in, and the message id goes to the base.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Shop
{
    public class ShopItemForFisheryContentModel : ItemContentModel
    {
        public ShopItemForFisheryContentModel(ShopItemForFisheryMsg item, FisheryContentModel fishery, Dictionary<string, RewardContentModel> rewards)
            :base(item.id)
        {
            this.Price = new PriceContentModel(item.priceModel);
            this.Fishery = fishery;
        }

        public PriceContentModel Price { get; private set; }
        public FisheryContentModel Fishery { get; private set; }
    }
}
