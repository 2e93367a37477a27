using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Moves its content widget with the drags it gets, along the enabled axes, and keeps the content covering
	/// the scroll's own widget (a smaller content stays at the left or top edge).
	/// </summary>
	public abstract class AbstractScroll : MonoBehaviour, DragListener
	{
		[SerializeField]
		protected Widget content;

		[SerializeField]
		protected bool isXScrollEnabled = true;

		[SerializeField]
		protected bool isYScrollEnabled;

		protected Widget widget;

		private bool isDragged;
		private Vector3 dragStartPosition;
		private Vector3 contentStartPosition;

		protected virtual void Awake()
		{
			widget = GetComponent<Widget>();
		}

		public virtual bool OnDragStarted(Vector3 worldPosition)
		{
			isDragged = true;
			dragStartPosition = transform.InverseTransformPoint(worldPosition);
			contentStartPosition = content.GetLocalPosition();
			return true;
		}

		public virtual bool OnDragMoved(Vector3 worldPosition)
		{
			if (!isDragged)
			{
				return false;
			}
			Vector3 delta = transform.InverseTransformPoint(worldPosition) - dragStartPosition;
			SetContentLocalPosition(contentStartPosition + new Vector3(isXScrollEnabled ? delta.x : 0, isYScrollEnabled ? delta.y : 0, 0));
			return true;
		}

		public virtual bool OnDragEnded(Vector3 worldPosition, Vector3? velocity)
		{
			if (!OnDragMoved(worldPosition))
			{
				return false;
			}
			isDragged = false;
			return true;
		}

		protected void SetContentLocalPosition(Vector3 position)
		{
			float left = widget.volume.XMin - content.volume.XMin;
			float right = widget.volume.XMax - content.volume.XMax;
			float top = widget.volume.YMax - content.volume.YMax;
			float bottom = widget.volume.YMin - content.volume.YMin;
			position.x = Mathf.Min(Mathf.Max(position.x, right), left);
			position.y = Mathf.Max(Mathf.Min(position.y, bottom), top);
			content.SetLocalPosition(position);
		}
	}
}
