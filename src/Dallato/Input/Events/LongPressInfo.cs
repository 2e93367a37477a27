/*
 * Long-press event that carries only a handler and a position.
 */
namespace Dallato.Input.Events
{
	public class LongPressInfo : GestureInfo<LongPressInfo>
	{ }
}
