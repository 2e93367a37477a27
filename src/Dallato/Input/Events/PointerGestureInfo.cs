/*
 * Base for gestures tied to one pointer id. Init sets this class's Handler and, through the base
 * Init, the base Handler and the position. Reset sets the pointer back to 0.
 */
using UnityEngine;

namespace Dallato.Input.Events
{
	public class PointerGestureInfo<T> : GestureInfo<T> where T : PointerGestureInfo<T>
	{
		public GestureHandlers Handler { get; private set; }
		public int Pointer { get; private set; }

		public T Init(GestureHandlers handler, Vector3 position, int pointer)
		{
			Handler = handler;
			Init(handler, position);
			Pointer = pointer;
			return this as T;
		}

		public override void Reset()
		{
			base.Reset();
			Pointer = 0;
		}
	}
}
