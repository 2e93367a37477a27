/*
 * Stores a purchase can go through; GOOGLE_PLAY is the zero default.
 */
namespace Assets.Code.Managers.InAppPurchase.Enums
{
    public enum Store
    {
        GOOGLE_PLAY,
        APPLE_APP_STORE,
        UNDEFINED,
        EDITOR,
        FACEBOOK
    }
}
