/*
 * Tells a click on a button apart from a press.
 */
namespace Assets.Code.Enums
{
    public enum ButtonAction
    {
        CLICK,
        PRESS
    }
}
