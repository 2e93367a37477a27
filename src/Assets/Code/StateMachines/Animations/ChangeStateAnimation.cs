/*
 * Describes a named transition between two states. For each side, its AnimationUsage chooses no
 * animation, a custom-named one, or the state's default. It also carries window and animation
 * orders that can override those of the per-state animations. The processor only reads its
 * settings, and the base Run completes at once.
 */
using System;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class ChangeStateAnimation : MonoBehaviour
    {
        [SerializeField]
        private string name;

        [SerializeField]
        private AnimationUsage oldStateAnimation;

        [SerializeField]
        private AnimationUsage newStateAnimation;

        [SerializeField]
        private WindowOrder windowOrder = WindowOrder.NewOnTop;

        [SerializeField]
        private AnimationOrder animationOrder = AnimationOrder.Concurrent;

        /// <summary>
        /// Read only when OldStateAnimation is AnimationUsage.Custom; otherwise the processor
        /// ignores it.
        /// </summary>
        [SerializeField]
        private string customOldStateAnimationName = string.Empty;

        /// <summary>
        /// Read only when NewStateAnimation is AnimationUsage.Custom.
        /// </summary>
        [SerializeField]
        private string customNewStateAnimationName = string.Empty;

        public string Name
        {
            get { return name; }
        }

        public WindowOrder WindowOrder
        {
            get { return windowOrder; }
        }

        public AnimationOrder AnimationOrder
        {
            get { return animationOrder; }
        }

        public AnimationUsage OldStateAnimation
        {
            get { return oldStateAnimation; }
        }

        public string CustomOldStateAnimationName
        {
            get { return customOldStateAnimationName; }
        }

        public AnimationUsage NewStateAnimation
        {
            get { return newStateAnimation; }
        }

        public string CustomNewStateAnimationName
        {
            get { return customNewStateAnimationName; }
        }

        /// <summary>
        /// Base behaviour has no animation: onFinish is called synchronously, before Run returns.
        /// </summary>
        public virtual void Run(CoreStateMachine.State oldState, CoreStateMachine.State newState, Action onFinish)
        {
            if (onFinish != null) onFinish();
        }
    }
}
