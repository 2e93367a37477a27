/*
 * Unity component that forwards touch-down, pan and touch-up gestures on its own GameObject to its
 * scroll base class's drag start, move and end calls, passing each gesture's world position.
 */
using UnityEngine;
using Dallato.Controls.Scrolls;
using Dallato.Input.Events;

namespace Dallato
{
    /// <summary>
    /// With ExecuteInEditMode, Awake also runs in the editor, so the gesture handlers are
    /// registered there too.
    /// </summary>
    [ExecuteInEditMode]
    [AddComponentMenu ("Dallato/Scroll")]
    public class Scroll : AbstractScroll
    {
        private DragListener dragListener;

        protected override void Awake()
        {
            Util.GetGestureHandlers(this.gameObject).touchDown.Add(OnTouchDown);
            Util.GetGestureHandlers(this.gameObject).move.Add(OnTouchMoved);
            Util.GetGestureHandlers(this.gameObject).touchUp.Add(OnTouchUp);
            base.Awake();
        }

        private bool OnTouchDown(TouchDownInfo ti)
        {
            // Each handler returns the base class's bool result to the gesture system unchanged.
            return OnDragStarted(ti.WorldPosition);
        }

        protected virtual bool OnTouchMoved(PanInfo ti)
        {
            return OnDragMoved(ti.WorldPosition);
        }

        protected virtual bool OnTouchUp(TouchUpInfo ti)
        {

            return OnDragEnded(ti.WorldPosition, null);
        }
    }
}
