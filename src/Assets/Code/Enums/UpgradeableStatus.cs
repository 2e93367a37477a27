/*
 * Tells whether an item can be upgraded; UPGRADEABLE is the zero default.
 */
namespace Assets.Code.Enums
{
    public enum UpgradeableStatus
    {
        UPGRADEABLE,
        NOT_UPGRADEABLE
    }
}
