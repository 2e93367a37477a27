/*
 * Base types for pooled gesture events. A position is stored in screen space, and its world
 * position is computed through the main camera on first access and cached until the position
 * changes. The generic subclass adds the handler and an Init that returns the concrete type, so
 * calls can be chained.
 */
using Dallato.Utils;
using UnityEngine;

namespace Dallato.Input.Events
{
	public class GestureInfo<T> : GestureInfo where T : GestureInfo<T>
	{
		public GestureHandlers Handler { get; private set; }

		public T Init(GestureHandlers handler, Vector3 position)
		{
			Handler = handler;
			Position = position;
			return this as T;
		}
	}

	public class GestureInfo : IPoolable
	{
		private Vector3 position;
		public Vector3 Position
		{
			get { return position; }
			protected set
			{
				if (position != value)
				{
					position = value;
					// Marks the cached world point stale so the next read recomputes it.
					worldPositionCalculated = false;
				}
			}
		}

		private Vector3 worldPosition;
		private bool worldPositionCalculated;
		public Vector3 WorldPosition {
			get
			{
				if (!worldPositionCalculated)
				{
					worldPosition = Root.GetInstance().MainCamera.ScreenToWorldPoint(Position);
					worldPositionCalculated = true;
				}
				return worldPosition;
			}
		}

		public virtual void Reset()
		{
			// Setting Position alone would skip invalidation when it is already zero, so the cache
			// is cleared explicitly below.
			Position = new Vector3();
			worldPosition = new Vector3();
			worldPositionCalculated = false;
		}
	}
}
