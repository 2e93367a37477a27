/*
 * Tap event data with a tap count and a pointer id. Reset sets the count back to 0.
 */
namespace Dallato.Input.Events
{
	public class TapInfo : PointerGestureInfo<TapInfo>
	{
		public int Count { get; private set; }

		public TapInfo Init(GestureHandlers handler, UnityEngine.Vector3 position, int count, int pointer)
		{
			Count = count;
			return Init(handler, position, pointer);
		}

		public override void Reset()
		{
			base.Reset();
			Count = 0;
		}
	}
}
