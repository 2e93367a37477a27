/*
 * Kinds of shop item, from lures and gear to in-app purchases, bundles and offer packs.
 */
namespace Assets.Code.Enums
{
    public enum ShopItemType
    {
        LURE,
        BUFF,
        BOOSTER,
        GEAR,
        IN_APP_PURCHASE,
        SOFT_CURRENCY,
        PREMIUM_BOOSTER,
        SHOP_BUNDLE,
        OFFER_PACK
    }
}
