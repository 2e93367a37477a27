/*
 * Connection protocol, plain or SSL; NORMAL is the zero default.
 */
namespace Assets.Code.Managers.Network
{
    public enum Protocol
    {
        NORMAL,
        SSL
    }
}
