/*
 * Deliverable states: upgradeable, awaiting delivery, awaiting claim, or not upgradeable.
 */
namespace Assets.Code.Enums
{
    public enum DeliverableStatus
    {
        UPGRADEABLE,
        WAITING_FOR_DELIVERY,
        WAITING_FOR_CLAIM,
        NOT_UPGRADEABLE
    }
}
