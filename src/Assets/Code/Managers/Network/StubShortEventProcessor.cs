using Assets.Code.Model.Proto;


namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// An empty subclass of StubRequestProcessor that adds no members of its own.
    /// </summary>
    public class StubShortEventProcessor : StubRequestProcessor
    {
    }
}
