/*
 * Move-out event that carries only a handler and a position.
 */
namespace Dallato.Input.Events
{
	public class MoveOutInfo : GestureInfo<MoveOutInfo>
	{}
}
