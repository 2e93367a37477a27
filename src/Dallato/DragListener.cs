using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Receives a drag in world positions; each call returns true when it handled the drag.
	/// </summary>
	public interface DragListener
	{
		bool OnDragStarted(Vector3 worldPosition);

		bool OnDragMoved(Vector3 worldPosition);

		bool OnDragEnded(Vector3 worldPosition, Vector3? velocity);
	}
}
