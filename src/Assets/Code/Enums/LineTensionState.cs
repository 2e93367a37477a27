/*
 * Line tension reading: normal, or a warning that it is too low or too high.
 */
namespace Assets.Code.Enums
{
    public enum LineTensionState
    {
        NORMAL,
        WARNING_TOO_LOW,
        WARNING_TOO_HIGH
    }
}
