/*
 * Base class for menu widgets that sends gesture input to overridable handlers and re-broadcasts
 * named events with key/value parameters. Awake registers a handler for each gesture it wires with
 * this GameObject's gesture handlers, and it falls back to the root's main camera when no camera
 * is assigned. Each default handler only returns !isTransparent, so an opaque element returns true
 * and a transparent one returns false.
 */
using System.Collections;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public abstract class MenuElement : MonoBehaviour
	{
		[SerializeField]
		protected Camera camera;
		[SerializeField]
		protected bool isTransparent = true;
		public event EventDelegate onEvent;

		protected virtual void Awake()
		{
			var gestureHandlers = Util.GetGestureHandlers(gameObject);
			gestureHandlers.touchDown.Add(t => OnTouchDown(t));
			gestureHandlers.touchUp.Add(t => OnTouchUp(t));
			gestureHandlers.tap.Add(t => OnTap(t));
			gestureHandlers.longPress.Add(t => OnLongPress(t));
			gestureHandlers.fling.Add(t => OnFling(t));
			gestureHandlers.move.Add(t => OnPan(t));
			gestureHandlers.moveOut.Add(t => OnMoveOut(t));

			if (camera == null)
			{
				camera = Root.GetInstance().MainCamera;
			}
		}

		protected virtual bool OnTouchDown(TouchDownInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnTouchUp(TouchUpInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnTap(TapInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnLongPress(LongPressInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnFling(FlingInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnPan(PanInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnPanStop(PanStopInfo ti)
		{
			return !isTransparent;
		}

		protected virtual bool OnMoveOut(MoveOutInfo ti)
		{
			return !isTransparent;
		}

		/// <summary>
		/// Parameters are read as alternating key and value, e.g. ("id", 3, "name", "x") gives a
		/// table with id mapped to 3 and name mapped to "x". Callers must pass an even count,
		/// because a missing last value makes the index run past the array. Hashtable.Add rejects
		/// duplicate keys.
		/// </summary>
		protected void BroadcastEvent(string type, params object[] paramaters)
		{
			// No table is built when there are no subscribers.
			if (onEvent != null)
			{
				Hashtable table = new Hashtable();
				for (int i = 0; i < paramaters.Length; i += 2)
				{
					table.Add(paramaters[i], paramaters[i + 1]);
				}
				onEvent(type, table);
			}
		}

		public delegate void EventDelegate(string name, Hashtable parameters);
	}
}
