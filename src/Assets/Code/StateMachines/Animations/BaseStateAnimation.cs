/*
 * Abstract component that carries the inspector-set name, window order and animation order, which
 * the processor reads to look up and combine transitions. Subclasses implement Run, which must
 * call onFinish when done, and Cancel.
 */
using System;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public abstract class BaseStateAnimation : MonoBehaviour
    {
        [SerializeField]
        private string name = string.Empty;

        [SerializeField]
        private WindowOrder windowOrder = WindowOrder.NewOnTop;

        [SerializeField]
        private AnimationOrder animationOrder = AnimationOrder.Concurrent;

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

        public abstract void Run(CoreStateMachine.State state, Action onFinish);

        public abstract void Cancel();
    }
}
