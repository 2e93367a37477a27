/*
 * Response accept modes: no accept or accept, named the same as AcceptRequestMode.
 */
namespace Assets.Code.Managers.Network
{
    public enum AcceptResponseMode
    {
        NoAccept,
        Accept
    }
}
