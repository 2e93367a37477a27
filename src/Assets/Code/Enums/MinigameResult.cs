/*
 * Minigame outcomes: none, success, failure to hook, line tension too high or too low, or
 * canceled.
 */
namespace Assets.Code.Enums
{
    public enum MinigameResult
    {
        NONE,
        SUCCESS,
        FAILURE_FAILED_TO_HOOK_UP,
        FAILURE_LINE_TENSION_TOO_HIGH,
        FAILURE_LINE_TENSION_TOO_LOW,
        CANCELED
    }
}
