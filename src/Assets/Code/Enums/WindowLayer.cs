/*
 * Layers a window can open on: normal window, loading, critical or debug.
 */
namespace Assets.Code.Enums
{
    public enum WindowLayer
    {
        WINDOW, 
        LOADING, 
        CRITICAL,
        DEBUG
    }
}
