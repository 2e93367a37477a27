/*
 * Pan-stop event that carries a handler, a position and a pointer id.
 */
namespace Dallato.Input.Events
{
	public class PanStopInfo : PointerGestureInfo<PanStopInfo>
	{}
}
