/*
 * Builds a position tween that moves a window by delta. On the old-state side the window moves
 * away from its current position; on the new-state side it moves in from the offset. The start
 * point is read once, with the getter for positionMode, at the moment the tween is created.
 */
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class MoveBaseStateAnimation : SingleTweenBaseStateAnimation
    {
        [SerializeField]
        private AnimationType animationType;

        [SerializeField]
        private Vector3 delta;

        [SerializeField]
        private float time = 1.0f;

        [SerializeField]
        private TweenPositionMode positionMode = TweenPositionMode.DallatoLocal;

        [SerializeField]
        private AnimationCurve animationDynamic = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

        private int tweenId;

        protected override Tween CreateTween(Window window)
        {
            var getter = TweenValue.GetPositionGetter(positionMode);
            var origin = getter(window);

            // The old-state tween only gets the end point origin + delta, while the new-state
            // tween runs from origin + delta back to origin. For example, with delta (0, -100, 0)
            // and origin (0, 0, 0), an incoming window starts at y = -100 and ends at y = 0.
            return animationType == AnimationType.OldStateAnimation
                ? new PositionTween(positionMode, origin + delta, time, true, animationDynamic.Evaluate)
                : new PositionTween(positionMode, origin + delta, origin, time, true, animationDynamic.Evaluate);
        }
    }
}
