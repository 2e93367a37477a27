/*
 * Minigame phases from rod throwing to pull out, with UNDEFINED at zero and three closing states
 * after them.
 */
namespace Assets.Code.Enums
{
    public enum MinigameStatus
    {
        UNDEFINED,

        ROD_THROWING,
        WAIT_FOR_CATCH,
        WAIT_FOR_ACTION,
        INSTANT_FISHING,
        FIGHTING,
        PULL_IN,
        PULL_OUT,

        FINISHED,
        END,
        CANCELED
    }
}
