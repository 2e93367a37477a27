/*
 * A message that exposes its AsynchronousMessageType so that handlers can branch on its kind.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model
{
    public interface AsynchronousMessage
    {
        AsynchronousMessageType Type { get; }
    }
}
