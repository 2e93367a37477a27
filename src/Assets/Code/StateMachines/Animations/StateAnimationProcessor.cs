/*
 * Plays the animations for a switch from an old state to a new state and then invokes one
 * completion callback. Each Animate overload resolves an animation per side. Resolution uses an
 * optional named change animation, explicit names, or the state's defaults, and falls back to a
 * global pool built from components on this object and animationObjects. It then settles the
 * animation order and window order and runs the sides together or one after the other. Only one
 * transition is tracked at a time: a new Animate cancels the running animations and replaces the
 * stored callback.
 */
using System;
using System.Collections.Generic;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class StateAnimationProcessor : MonoBehaviour
    {
        /// <summary>
        /// Extra objects whose BaseStateAnimation and ChangeStateAnimation components join the
        /// global pool, after those on this object.
        /// </summary>
        [SerializeField]
        private List<GameObject> animationObjects;

        /// <summary>
        /// Animations that have started and not yet finished; CancelCurrentAnimation cancels every
        /// one of them.
        /// </summary>
        private List<BaseStateAnimation> currentAnimations = new List<BaseStateAnimation>();

        private Dictionary<string, BaseStateAnimation> _globalBaseAnimations;

        private Dictionary<string, ChangeStateAnimation> _globalChangeAnimations;

        /// <summary>
        /// The pool is built on first access, so animationObjects must be assigned before the first
        /// Animate.
        /// </summary>
        private Dictionary<string, BaseStateAnimation> globalBaseAnimations
        {
            get
            {
                if (_globalBaseAnimations == null) MakeAnimationList();

                return _globalBaseAnimations;
            }
        }

        private Dictionary<string, ChangeStateAnimation> globalChangeAnimations
        {
            get
            {
                if (_globalChangeAnimations == null) MakeAnimationList();

                return _globalChangeAnimations;
            }
        }

        private CoreStateMachine.State stateToRemove;

        /// <summary>
        /// Kept so the next transition can clear the on-top flag that this transition may have set.
        /// </summary>
        private CoreStateMachine.State oldState;

        /// <summary>
        /// Only one pending callback exists; a new Animate replaces it, so a cancelled transition's
        /// callback is dropped.
        /// </summary>
        private Action onAnimationFinished;

        private void MakeAnimationList()
        {
            _globalBaseAnimations = new Dictionary<string, BaseStateAnimation>();
            _globalChangeAnimations = new Dictionary<string, ChangeStateAnimation>();

            ProcessAnimationObject(gameObject);
            animationObjects.ForEach(ProcessAnimationObject);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate name, so every animation name
        /// must be unique across all scanned objects.
        /// </summary>
        private void ProcessAnimationObject(GameObject gameObject)
        {
            gameObject.GetComponents<BaseStateAnimation>().ForEach(b => _globalBaseAnimations.Add(b.Name, b));
            gameObject.GetComponents<ChangeStateAnimation>().ForEach(b => _globalChangeAnimations.Add(b.Name, b));
        }

        /// <summary>
        /// Uses only the states' default animations, with no change animation and no explicit
        /// names.
        /// </summary>
        public void Animate(CoreStateMachine.State oldState, CoreStateMachine.State newState,
            bool destroyOldStateOnFinish, Action onFinish)
        {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            var oldAnimation = GetBaseAnimation(oldState, AnimationType.OldStateAnimation, null, null);
            var newAnimation = GetBaseAnimation(newState, AnimationType.NewStateAnimation, null, null);
            var order = GetAnimationOrder(null, oldAnimation, newAnimation);
            var windowOrder = GetWindowOrder(null, oldAnimation, newAnimation);
            Run(order, windowOrder, oldState, oldAnimation, newState, newAnimation);
        }

        /// <summary>
        /// The named change animation can suppress a side (None), force a custom name (Custom), or
        /// leave the state default. An unknown name resolves to no change animation, so this then
        /// behaves like the default overload.
        /// </summary>
        public void Animate(CoreStateMachine.State oldState, CoreStateMachine.State newState,
            string changeStateAnimation,
            bool destroyOldStateOnFinish, Action onFinish)
        {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            var changeAnimation = GetChangeAnimation(changeStateAnimation);
            var oldAnimation = GetBaseAnimation(oldState, AnimationType.OldStateAnimation, changeAnimation, null);
            var newAnimation = GetBaseAnimation(newState, AnimationType.NewStateAnimation, changeAnimation, null);

            var order = GetAnimationOrder(changeAnimation, oldAnimation, newAnimation);
            var windowOrder = GetWindowOrder(changeAnimation, oldAnimation, newAnimation);

            Run(order, windowOrder, oldState, oldAnimation, newState, newAnimation);
        }

        /// <summary>
        /// A null name falls back to that state's default animation. A name the state does not know
        /// is looked up in the global pool.
        /// </summary>
        public void Animate(CoreStateMachine.State oldState, CoreStateMachine.State newState,
            string oldStateAnimation, string newStateAnimation, bool destroyOldStateOnFinish, Action onFinish)
        {
            stateToRemove = destroyOldStateOnFinish ? oldState : null;
            onAnimationFinished = onFinish;

            var oldAnimation = GetBaseAnimation(oldState, AnimationType.OldStateAnimation, null, oldStateAnimation);
            var newAnimation = GetBaseAnimation(newState, AnimationType.NewStateAnimation, null, newStateAnimation);

            var order = GetAnimationOrder(null, oldAnimation, newAnimation);
            var windowOrder = GetWindowOrder(null, oldAnimation, newAnimation);

            Run(order, windowOrder, oldState, oldAnimation, newState, newAnimation);
        }

        /// <summary>
        /// Cancelling first makes sure the previous transition's animations and on-top flag do not
        /// leak into this one. oldState is dereferenced when windowOrder is OldOnTop, so it must
        /// not be null in that case.
        /// </summary>
        private void Run(AnimationOrder order, WindowOrder windowOrder, CoreStateMachine.State oldState,
            BaseStateAnimation oldStateAnimation, CoreStateMachine.State newState, BaseStateAnimation newStateAnimation)
        {
            CancelCurrentAnimation();

            this.oldState = oldState;

            if (windowOrder == WindowOrder.OldOnTop) oldState.IsForcedToBeOnTopDuringStateAnimation = true;

            if (order == AnimationOrder.Concurrent)
                RunConcurrent(oldState, oldStateAnimation, newState, newStateAnimation);
            else RunOrder(oldState, oldStateAnimation, newState, newStateAnimation);
        }

        /// <summary>
        /// The count is raised to two, one for each side, and each side's completion calls
        /// Decreament once; OnRelease carries the OnAnimationFinished call. Sides with no state or
        /// animation call Decreament synchronously inside RunAnimation.
        /// </summary>
        private void RunConcurrent(CoreStateMachine.State oldState,
            BaseStateAnimation oldStateAnimation,
            CoreStateMachine.State newState,
            BaseStateAnimation newStateAnimation)
        {
            var semaphore = new Semaphore(0);
            semaphore.Increament(2);
            semaphore.OnRelease(
                () => OnAnimationFinished(oldState, oldStateAnimation, newState, newStateAnimation));

            RunAnimation(oldState, oldStateAnimation, semaphore.Decreament);
            RunAnimation(newState, newStateAnimation, semaphore.Decreament);
        }

        /// <summary>
        /// Any order other than Concurrent lands here: the new state's animation starts only after
        /// the old state's has finished.
        /// </summary>
        private void RunOrder(CoreStateMachine.State oldState,
            BaseStateAnimation oldStateAnimation,
            CoreStateMachine.State newState,
            BaseStateAnimation newStateAnimation)
        {
            RunAnimation(oldState, oldStateAnimation, () =>
            {
                RunAnimation(newState, newStateAnimation,
                    () => OnAnimationFinished(oldState, oldStateAnimation, newState, newStateAnimation));
            });
        }

        /// <summary>
        /// A missing state or animation counts as finished at once, so the semaphore and the
        /// chaining still advance.
        /// </summary>
        private void RunAnimation(CoreStateMachine.State state, BaseStateAnimation animation, Action onFinish)
        {
            if (state == null || animation == null)
            {
                if (onFinish != null) onFinish();
                return;
            }

            currentAnimations.Add(animation);
            // The animation is removed from the running list before the caller is told, so a
            // transition started from onFinish does not cancel it.
            animation.Run(state, () =>
            {
                currentAnimations.Remove(animation);
                if (onFinish != null) onFinish();
            });
        }

        /// <summary>
        /// The list is cleared even for animations whose Cancel does nothing, so their later
        /// completion only touches a list they are no longer in.
        /// </summary>
        private void CancelCurrentAnimation()
        {
            if (currentAnimations.Count > 0) currentAnimations.ForEach(c => c.Cancel());
            currentAnimations.Clear();

            if (oldState != null && oldState.IsForcedToBeOnTopDuringStateAnimation)
                oldState.IsForcedToBeOnTopDuringStateAnimation = false;
        }

        /// <summary>
        /// Gives both window animations their AfterAllAnimationFinished hook and then invokes the
        /// stored callback at most once. For the new side the hook is called even when newState is
        /// null or not a WindowState; it then receives null.
        /// </summary>
        private void OnAnimationFinished(CoreStateMachine.State oldState, BaseStateAnimation oldStateAnimation,
            CoreStateMachine.State newState, BaseStateAnimation newStateAnimation)
        {
            if (stateToRemove != null)
                stateToRemove = null;

            var oldWindowBaseBaseStateAnimation = oldStateAnimation as BaseWindowStateAnimation;
            var newWindowBaseBaseStateAnimation = newStateAnimation as BaseWindowStateAnimation;

            if (oldWindowBaseBaseStateAnimation != null && oldState != null)
                oldWindowBaseBaseStateAnimation.AfterAllAnimationFinished(oldState as WindowState);

            if (newWindowBaseBaseStateAnimation != null)
                newWindowBaseBaseStateAnimation.AfterAllAnimationFinished(newState as WindowState);

            if (onAnimationFinished != null)
            {
                // The field is cleared before the call, so an Animate started inside the callback
                // can store its own callback without it being wiped afterwards.
                var tmp = onAnimationFinished;
                onAnimationFinished = null;
                tmp();
            }
        }

        /// <summary>
        /// A null name or a name missing from the pool both give null; TryGetValue leaves the out
        /// value as null when the key is absent.
        /// </summary>
        private ChangeStateAnimation GetChangeAnimation(string name)
        {
            if (name == null) return null;

            ChangeStateAnimation animation;
            globalChangeAnimations.TryGetValue(name, out animation);

            return animation;
        }

        /// <summary>
        /// Resolution order: a change animation with None gives no animation; with Custom, its
        /// custom name replaces the given name. A remaining null name becomes the state's default,
        /// and the state's own GetAnimation is tried first, then the global pool. For example, a
        /// change animation with OldStateAnimation Custom and a custom name that the old state does
        /// not define returns the pool entry with that name, or null.
        /// </summary>
        private BaseStateAnimation GetBaseAnimation(CoreStateMachine.State state, AnimationType animationType,
            ChangeStateAnimation changeAnimation, string name)
        {
            BaseStateAnimation animation = null;

            if (changeAnimation != null)
            {
                if (animationType == AnimationType.OldStateAnimation)
                {
                    if (changeAnimation.OldStateAnimation == AnimationUsage.None) return null;

                    if (changeAnimation.OldStateAnimation == AnimationUsage.Custom)
                        name = changeAnimation.CustomOldStateAnimationName;
                }
                else
                {
                    if (changeAnimation.NewStateAnimation == AnimationUsage.None) return null;

                    if (changeAnimation.NewStateAnimation == AnimationUsage.Custom)
                        name = changeAnimation.CustomNewStateAnimationName;
                }
            }

            if (state != null)
            {
                if (name == null) name = state.GetDefaultAnimation(animationType);
                animation = state.GetAnimation(name);
            }

            // The global pool is consulted only when the state gave nothing; with a null state it
            // is the only source.
            if (animation == null) if (name != null) globalBaseAnimations.TryGetValue(name, out animation);

            return animation;
        }

        /// <summary>
        /// A change animation's non-Concurrent order wins. Otherwise, if one side is missing or
        /// Concurrent, the other side's order is used. When both sides set a non-Concurrent order,
        /// even the same one, a warning is logged and the new side's order is used.
        /// </summary>
        private AnimationOrder GetAnimationOrder(ChangeStateAnimation changeStateAnimation,
            BaseStateAnimation oldStateAnimation, BaseStateAnimation newStateAnimation)
        {
            if (changeStateAnimation != null && changeStateAnimation.AnimationOrder != AnimationOrder.Concurrent)
                return changeStateAnimation.AnimationOrder;

            if (oldStateAnimation == null || oldStateAnimation.AnimationOrder == AnimationOrder.Concurrent)
                return newStateAnimation != null && newStateAnimation.AnimationOrder != AnimationOrder.Concurrent
                    ? newStateAnimation.AnimationOrder
                    : AnimationOrder.Concurrent;

            if (newStateAnimation == null || newStateAnimation.AnimationOrder == AnimationOrder.Concurrent)
                return oldStateAnimation != null && oldStateAnimation.AnimationOrder != AnimationOrder.Concurrent
                    ? oldStateAnimation.AnimationOrder
                    : AnimationOrder.Concurrent;

            Debug.LogWarning("Base animation \"" + oldStateAnimation.Name + "\" and \"" + newStateAnimation.Name +
                             "\" has incompatibile value of animation order");
            return newStateAnimation.AnimationOrder;
        }

        /// <summary>
        /// Window order is settled from the two sides. A change animation decides only with
        /// OldOnTop or NewOnTop; its other values are ignored. A per-side MeOnTop means that side's
        /// own window on top, and TheinOnTop means the other side's window on top; NewOnTop on a
        /// side counts as having no preference. For example, old MeOnTop with new NewOnTop gives
        /// OldOnTop, and new TheinOnTop with old NewOnTop gives OldOnTop.
        /// </summary>
        private WindowOrder GetWindowOrder(ChangeStateAnimation changeStateAnimation,
            BaseStateAnimation oldStateAnimation, BaseStateAnimation newStateAnimation)
        {
            if (changeStateAnimation != null)
            {
                if (changeStateAnimation.WindowOrder == WindowOrder.OldOnTop ||
                    changeStateAnimation.WindowOrder == WindowOrder.NewOnTop)
                    return changeStateAnimation.WindowOrder;
            }

            if (oldStateAnimation == null || oldStateAnimation.WindowOrder == WindowOrder.NewOnTop)
            {
                if (newStateAnimation == null || newStateAnimation.WindowOrder == WindowOrder.NewOnTop)
                    return WindowOrder.NewOnTop;

                switch (newStateAnimation.WindowOrder)
                {
                    case WindowOrder.MeOnTop:
                        return WindowOrder.NewOnTop;
                    case WindowOrder.NewOnTop:
                        return WindowOrder.NewOnTop;
                    case WindowOrder.TheinOnTop:
                        return WindowOrder.OldOnTop;
                    case WindowOrder.OldOnTop:
                        return WindowOrder.OldOnTop;
                }
            }

            if (newStateAnimation == null || newStateAnimation.WindowOrder == WindowOrder.NewOnTop)
            {
                if (oldStateAnimation == null || oldStateAnimation.WindowOrder == WindowOrder.NewOnTop)
                    return WindowOrder.NewOnTop;

                switch (oldStateAnimation.WindowOrder)
                {
                    case WindowOrder.MeOnTop:
                        return WindowOrder.OldOnTop;
                    case WindowOrder.NewOnTop:
                        return WindowOrder.NewOnTop;
                    case WindowOrder.TheinOnTop:
                        return WindowOrder.NewOnTop;
                    case WindowOrder.OldOnTop:
                        return WindowOrder.OldOnTop;
                }
            }

            // Reached when both sides ask for something other than NewOnTop; the new side's
            // preference wins and a warning is logged.
            Debug.LogWarning("Base animation \"" + oldStateAnimation.Name + "\" and \"" + newStateAnimation.Name +
                             "\" has incompatibile value of window order");
            switch (newStateAnimation.WindowOrder)
            {
                case WindowOrder.MeOnTop:
                    return WindowOrder.NewOnTop;
                case WindowOrder.NewOnTop:
                    return WindowOrder.NewOnTop;
                case WindowOrder.TheinOnTop:
                    return WindowOrder.OldOnTop;
                case WindowOrder.OldOnTop:
                    return WindowOrder.OldOnTop;
                default:
                    return WindowOrder.NewOnTop;
            }
        }
    }
}
