/*
 * Lets a menu element be dragged by touch: a touch down records where on the element it was
 * grabbed, each pan moves the element so that grab point stays under the finger, and a pan stop
 * ends the drag. Proposed positions pass through every DragableElementLimit on the same GameObject
 * before being applied, and each move broadcasts a drag event with the new world and parent-local
 * position.
 */
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class DragableElement : MenuElement
	{
		[SerializeField]
		private bool useDallatoPosition = true;
		[SerializeField]
		private bool moveX = true;
		[SerializeField]
		private bool moveY = true;
		private bool isPressed;
		private Vector3 offsetFromCenter;
		private DragableElementLimit[] limits;
		private TweenDelegates.GetValueDelegate<Vector3> getPosition;
		private TweenDelegates.SetValueDelegate<Vector3> setPosition;
		protected override void Awake()
		{
			base.Awake();
			this.limits = base.GetComponents<DragableElementLimit>();
			// Position is read and written in the same mode, Dallato global or plain global, so
			// the grab offset and the applied position share one space.
			this.getPosition = TweenValue.GetPositionGetter((!this.useDallatoPosition) ? TweenPositionMode.Global : TweenPositionMode.DallatoGlobal);
			this.setPosition = TweenValue.GetPositionSetter((!this.useDallatoPosition) ? TweenPositionMode.Global : TweenPositionMode.DallatoGlobal);
		}
		protected override bool OnTouchDown(TouchDownInfo ti)
		{
			if (!base.enabled)
			{
				return false;
			}
			this.isPressed = true;
			this.offsetFromCenter = ti.WorldPosition - this.getPosition(base.gameObject);
			return base.OnTouchDown(ti);
		}
		protected override bool OnPan(PanInfo ti)
		{
			if (!base.enabled)
			{
				return false;
			}
			if (this.isPressed)
			{
				Vector3 touchOffset = ti.WorldPosition - this.getPosition(base.gameObject);
				Vector3 currentPosition = this.getPosition(base.gameObject);
				// Reduces to touch position minus grab offset: grabbed 1 unit right of the
				// element's position (4,3), a touch at (7,3) moves the element to (6,3).
				Vector3 newPosition = this.getPosition(base.gameObject) + (touchOffset - this.offsetFromCenter);
				newPosition.z = currentPosition.z;
				if (!this.moveX)
				{
					newPosition.x = currentPosition.x;
				}
				if (!this.moveY)
				{
					newPosition.y = currentPosition.y;
				}
                // Limits run in GetComponents order, each filtering the previous result, so a
                // later limit can override an earlier one.
                for (int i = 0; i < this.limits.Length; i++)
                {
                    DragableElementLimit dragableElementLimit = this.limits[i];
                    newPosition = dragableElementLimit.Filter(this, newPosition);
                }
                this.setPosition(base.gameObject, newPosition);
                Vector3 localPosition = base.gameObject.transform.parent.worldToLocalMatrix.MultiplyPoint(newPosition);
                base.BroadcastEvent("drag", new object[] { 
				"position", newPosition, 
				"position.x", newPosition.x, 
				"position.y", newPosition.y, 
				"position.z", newPosition.z, 
				"localPosition", localPosition, 
				"localPosition.x", localPosition.x, 
				"localPosition.y", localPosition.y, 
				"localPosition.z", localPosition.z
				});
			}
			return base.OnPan(ti);
		}
		protected override bool OnPanStop(PanStopInfo ti)
		{
			this.isPressed = false;
			return base.OnPanStop(ti);
		}
	}
}
