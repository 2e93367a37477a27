/*
 * Tells whether a duel is still in progress or finished.
 */
namespace Assets.Code.Enums
{
    public enum DuelState
    {
        IN_PROGRESS,
        FINISHED
    }
}
