/*
 * Request accept modes: no accept, accept, or accept and block.
 */
namespace Assets.Code.Managers.Network
{
    public enum AcceptRequestMode
    {
        NoAccept,
        Accept,
        AcceptAndBlock
    }
}
