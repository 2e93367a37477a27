/*
 * Shop item for a booster pack that adds the content's large icon, its frame and text colors, and
 * a link to the player's owned booster.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Model
{
    public class BoosterShopItemModel : ShopItemModel
    {
        private BoosterShopItemContentModel boosterItem;
        private BackpackModel backpack;
        public BoosterShopItemModel(BoosterShopItemContentModel contentItem, BackpackModel backpack) : base(contentItem)
        {
            this.boosterItem = contentItem;
            this.backpack = backpack;
        }

        public string BoosterType => boosterItem.BoosterType;

        public override AssetBundleEntryModel LargeIcon => boosterItem.LargeIcon;

        public Color FrameColor
        {
            get
            {
                return this.boosterItem.FrameColor;
            }
        }

        public Color TextColor
        {
            get
            {
                return this.boosterItem.TextColor;
            }
        }

        public BoosterModel Booster
        {
            get
            {
                // Looked up in the backpack on every access by the id of the pack's first booster,
                // so it reflects the current backpack and needs the pack to contain a booster.
                return backpack.GetBooster(this.Pack.FirstBooster.Id);
            }
        }
    }
}
