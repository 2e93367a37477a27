/*
 * Time-limited booster offer: content is resolved from ContentModel by the entry's itemId, and the
 * player's BoosterModel, looked up by the category, is kept as Booster.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public class PremiumBoosterShopItemModel : AdditionalShopItem<BoosterContentModel>
    {
        public PremiumBoosterShopItemModel(ShopItem boosterShopItem, float nextCardsTimestamp, BoosterModel booster, ContentModel content) : base(boosterShopItem, nextCardsTimestamp, content.GetBooster(boosterShopItem.itemId))
        {
            Booster = booster;
        }

        public BoosterModel Booster { get; private set; }

        /// <summary>
        /// Constant for every premium booster item.
        /// </summary>
        public override ShopItemType ShopItemType => ShopItemType.PREMIUM_BOOSTER;
    }
}
