/*
 * Asynchronous or synchronous resource loading; ASYNCHRONOUS is the zero default.
 */
namespace Assets.Code.Enums
{
    public enum ResourceLoadType
    {
        ASYNCHRONOUS,
        SYNCHRONOUS,
    }
}
