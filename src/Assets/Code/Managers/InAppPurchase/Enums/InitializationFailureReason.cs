/*
 * Why purchase setup failed: purchasing unavailable, no products, or app not known.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
    public enum InitializationFailureReason
    {
        PURCHASING_UNAVAILABLE,
        NO_PRODUCTS_AVAILABLE,
        APP_NOT_KNOWN
    }
}
