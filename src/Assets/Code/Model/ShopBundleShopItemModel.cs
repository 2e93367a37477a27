/*
 * Shop-bundle item that uses the generic offer wrapper but is identified by the bundle's
 * InstanceId instead of its content Id.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class ShopBundleShopItemModel : BaseOfferShopItem<ShopBundleContentModel, ShopBundleModel>
    {
        public ShopBundleShopItemModel(ShopBundleModel item) : base(item)
        {
        }

        public override string Id
        {
            get
            {
                // TranslationId still returns item.Id, so instances with distinct InstanceId but
                // the same Id share one translation key.
                return item.InstanceId;
            }
        }

        public override ShopItemType ShopItemType
        {
            get
            {
                return ShopItemType.SHOP_BUNDLE;
            }
        }
    }
}
