/*
 * Why a purchase failed, such as a pending purchase, an invalid signature, a user cancel or a
 * declined payment.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
    public enum PurchaseFailureReason
    {
        PURCHASING_UNAVAILABLE,
        EXISTING_PURCHASE_PENDING,
        PRODUCT_UNAVAILABLE,
        SIGNATURE_INVALID,
        USER_CANCELLED,
        PAYMENT_DECLINED,
        UNKNOWN
    }
}
