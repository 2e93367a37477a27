/*
 * Move-in event that carries only a handler and a position.
 */
namespace Dallato.Input.Events
{
	public class MoveInInfo : GestureInfo<MoveInInfo>
	{}
}
