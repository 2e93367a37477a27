/*
 * Window size modes: none, transparent, popup, three quarters and fullscreen.
 */
namespace Assets.Code.Enums
{
    public enum WindowSize
    {
        NONE, 
        TRANSPARENT,
        POPUP,
        THREE_QUARTERS,
        FULLSCREEN
    }
}
