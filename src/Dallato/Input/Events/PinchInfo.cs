/*
 * Pinch event data: the starting and current screen positions of both pointers, along with the
 * handler and position from the base Init. Reset clears all four pointer values, so a pooled
 * instance holds no data from its previous use.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PinchInfo : GestureInfo<PinchInfo>
	{
		public Vector2 InitialPointer1 { get; private set; }
		public Vector2 InitialPointer2 { get; private set; }
		public Vector2 Pointer1 { get; private set; }
		public Vector2 Pointer2 { get; private set; }

		public PinchInfo Init(GestureHandlers handler, Vector3 position, Vector2 initialPointer1, Vector2 initialPointer2, Vector2 pointer1, Vector2 pointer2)
		{
			InitialPointer1 = initialPointer1;
			InitialPointer2 = initialPointer2;
			Pointer1 = pointer1;
			Pointer2 = pointer2;
			return Init(handler, position);
		}

		public override void Reset()
		{
			base.Reset();
			InitialPointer1 = new Vector2();
			InitialPointer2 = new Vector2();
			Pointer1 = new Vector2();
			Pointer2 = new Vector2();
		}
	}
}
