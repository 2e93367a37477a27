/*
 * Time-limited lure offer: the constructor resolves lure content by the entry's itemId and keeps
 * the player's LureModel, which is passed in separately, alongside it.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public class LureShopItemModel : AdditionalShopItem<LureContentModel>, IShopItem
    {
        public LureShopItemModel(ShopItem lureShopItem, float nextCardsTimestamp, LureModel lure,ContentModel content) : base(lureShopItem, nextCardsTimestamp, content.GetLure(lureShopItem.itemId))
        {
            Lure = lure;
        }

        public LureModel Lure { get; private set; }

        /// <summary>
        /// Constant for every lure item.
        /// </summary>
        public override ShopItemType ShopItemType => ShopItemType.LURE;
    }
}
