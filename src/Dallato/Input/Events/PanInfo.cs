/*
 * Pan event data: a pointer gesture with the movement delta for this step. Reset also clears the
 * delta.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PanInfo : PointerGestureInfo<PanInfo>
	{
		public Vector2 Delta { get; private set; }

		public PanInfo Init(GestureHandlers handler, Vector3 position, int pointer, Vector2 delta)
		{
			Init(handler, position, pointer);
			Delta = delta;
			return this;
		}

		public override void Reset()
		{
			base.Reset();
			Delta = new Vector2();
		}
	}
}
