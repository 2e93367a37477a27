/*
 * Tells whether an in-game event is tied to a fishery or to a schedule.
 */
namespace Assets.Code.Enums
{
    public enum InGameEventType
    {
        FISHERY,
        SCHEDULED
    }
}
