/*
 * Hooks one handler that does nothing but return true to the touch-down, tap, long-press, fling,
 * move and move-out gestures on its own GameObject.
 */
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class TouchBlocker : MonoBehaviour
    {
        private void Awake()
        {
            GestureHandlers handler = Dallato.Util.GetGestureHandlers(gameObject);

            handler.touchDown.Add(OnTouch);
            handler.tap.Add(OnTouch);
            handler.longPress.Add(OnTouch);
            handler.fling.Add(OnTouch);
            handler.move.Add(OnTouch);
            handler.moveOut.Add(OnTouch);
        }

        private bool OnTouch(GestureInfo touchInfo)
        {
            return true;
        }
    }
}
