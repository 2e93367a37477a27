/*
 * Base class for animations. All Run overloads lead to one Run, which chains callbacks during a
 * run, enforces onlyOnce and hands DoRun the OnAnimationFinished callback. Subclasses must call
 * that callback when they finish, or isRunning never clears. The run and runAll toggles start
 * animations from Update. Wait and RunOtherAnimationMultipleTimes let subclasses schedule delays
 * and repeat another animation, in order or overlapping, on the original or on instantiated copies
 * that are destroyed afterwards.
 */
using System;
using System.Collections;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Base class for tween animations.
    /// </summary>
    public abstract class TweenAnimation : MonoBehaviour
    {
        /// <summary>
        /// When set, every Run after the first one only invokes its callback.
        /// </summary>
        [SerializeField] private bool onlyOnce = true;
        /// <summary>
        /// Inspector toggles; Update resets them after acting.
        /// </summary>
        [SerializeField] private bool run = false;
        [SerializeField] private bool runAll = false;

        /// <summary>
        /// Set when a run starts, not when it ends.
        /// </summary>
        private bool wasRun = false;
        private bool isRunning = false;

        private Action onFinish;

        protected abstract void DoRun(Hashtable parameters, Action onFinish);

        protected void Update()
        {
            if(run)
            {
                run = false;
                this.Run();
            }

            if (runAll)
            {
                runAll = false;
                // Runs every TweenAnimation on this GameObject, this one included.
                foreach (var anim in gameObject.GetComponents<TweenAnimation>())
                {
                    anim.Run();
                }
            }
        }

        [global::Dallato.StubEditorMethod(null, true)] 
        public void Run()
        {
            this.Run(new Hashtable(), (Action)null);
        }

        public void Run(Hashtable parameters)
        {
            this.Run(parameters, (Action)null);
        }

        public void Run(Action onFinish)
        {
            this.Run(new Hashtable(), onFinish);
        }

        public void Run(Hashtable parameters, Action onFinish)
        {
            // During a run, extra callbacks are chained onto the current one and their parameters
            // are ignored.
            if (isRunning)
            {
                this.onFinish += onFinish;
                return;
            }

            if (wasRun && onlyOnce)
            {
                if (onFinish != null)
                    onFinish();
                return;
            }

            wasRun = true;

            isRunning = true;
            // Replaces any chain left from an earlier run.
            this.onFinish = onFinish;
            // DoRun gets OnAnimationFinished instead of the caller's callback, so isRunning is
            // cleared before the caller is notified.
            this.DoRun(parameters, OnAnimationFinished);
        }

        /// <summary>
        /// Called when animation was finished.
        /// </summary>
        private void OnAnimationFinished()
        {
            // Cleared before the callback runs, so the callback may call Run again.
            isRunning = false;
            if (onFinish != null)
                onFinish();
        }

        protected void Wait(float time, Action onFinish)
        {
            var waiter = new WaitTween(time);
            TweenManager.Main.Add(this.gameObject, onFinish, waiter);
        }

        protected void RunOtherAnimationMultipleTimes(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            switch (options.Order)
            {
                case RunAnimationMultipleTimesOptions.OrderMode.Sequential:
                    this.RunOtherAnimationMultipleTimesSequentional(options, onFinish);
                    break;

                // Both modes take the overlapping path and differ only in their start delays.
                case RunAnimationMultipleTimesOptions.OrderMode.Consurrent:
                case RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps:
                    this.RunOtherAnimationMultipleTimesConcurrent(options, onFinish);
                    break;
            }
        }

        private void RunOtherAnimationMultipleTimesSequentional(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            int counter = 0;

            // Assigned null first so the lambda can refer to itself.
            Action runNextIfNeeded = null;
            runNextIfNeeded = () =>
                {
                    // With Count 0, onFinish is called at once.
                    if (counter >= options.Count)
                        onFinish();
                    else
                    {
                        Debug.LogError("RUN NEXT " + counter);
                        // Incremented before the run, so counter - 1 is this run's index. The next
                        // increment happens only after the wait, so the completion lambda still
                        // sees the same index.
                        counter++;
                        var otherAnimation = this.GetTweenAnimaiton(options);
                        Hashtable parameters;
                        this.BeforeAnimation(options, counter - 1, otherAnimation, out parameters);
                        otherAnimation.Run(parameters, () =>
                            {
                                this.AfterAnimation(options, counter - 1, otherAnimation);
                                // The gap also follows the last run. With Count 2: run 0, wait,
                                // run 1, wait, then onFinish.
                                Wait(options.TimeBetweenAnimations, runNextIfNeeded);
                            });
                    }
                };

            runNextIfNeeded();
        }

        private void RunOtherAnimationMultipleTimesConcurrent(RunAnimationMultipleTimesOptions options, Action onFinish)
        {
            var sem = new Semaphore();

            for (int i = 0; i < options.Count; ++i)
            {
                // Incremented before the wait is scheduled, so the count cannot reach zero before
                // every run has been registered.
                sem.Increament();
                // FixedTimeSteps staggers the starts: with 0.5, indices 0, 1 and 2 start at 0, 0.5
                // and 1.0. Consurrent starts them all at 0.
                float waitTime = options.Order == RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps ?
                    i * options.TimeBetweenAnimations : 0;
                // A copy of i, so each closure keeps its own index.
                int index = i;
                
                this.Wait(waitTime, () =>
                    {
                        var otherAnimation = this.GetTweenAnimaiton(options);
                        Hashtable parameters;
                        this.BeforeAnimation(options, index, otherAnimation, out parameters);
                        otherAnimation.Run(parameters, () =>
                        {
                            this.AfterAnimation(options, index, otherAnimation);
                            sem.Decreament();
                        });
                    });
            }

            sem.OnRelease(true, onFinish);
        }

        private TweenAnimation GetTweenAnimaiton(RunAnimationMultipleTimesOptions options)
        {
            if (options.Creation == RunAnimationMultipleTimesOptions.CreationMode.UseOriginal)
                return options.TargetAnimation;

            // The copy is parented to this transform, and then the source's local scale, rotation
            // and position are copied onto it, so it sits at the same local offsets under its new
            // parent.
            var go = (GameObject)GameObject.Instantiate(options.TargetAnimation.gameObject);
            go.transform.SetParent(this.transform, true);
            go.transform.localScale = options.TargetAnimation.transform.localScale;
            go.transform.localRotation = options.TargetAnimation.transform.localRotation;
            go.transform.localPosition = options.TargetAnimation.transform.localPosition;
            // Activated even if the source object is inactive.
            go.SetActive(true);

            return go.GetComponent<TweenAnimation>();
        }

        private void BeforeAnimation(RunAnimationMultipleTimesOptions options, int index, TweenAnimation animation,
            out Hashtable parameters)
        {
            // Without SetParameters, the other animation's DoRun receives null parameters.
            parameters = null;
            if (options.SetParameters != null)
            {
                parameters = new Hashtable();
                options.SetParameters(index, animation, parameters);
            }

            if (options.BeforeAnimation != null)
                options.BeforeAnimation(index, animation);
        }

        private void AfterAnimation(RunAnimationMultipleTimesOptions options, int index, TweenAnimation animation)
        {
            if (options.AfterAnimation != null)
                options.AfterAnimation(index, animation);

            // Only instantiated copies are destroyed, after the user callback; the original is
            // never destroyed.
            if (options.Creation == RunAnimationMultipleTimesOptions.CreationMode.Instantiate)
                GameObject.Destroy(animation.gameObject);
        }
    }

    /// <summary>
    /// Settings for RunOtherAnimationMultipleTimes. SetParameters fills a new Hashtable for each
    /// run, and BeforeAnimation and AfterAnimation receive the run index and the animation used.
    /// </summary>
    public class RunAnimationMultipleTimesOptions
    {
        public enum CreationMode
        {
            UseOriginal,
            Instantiate
        }

        public enum OrderMode
        {
            Sequential,
            Consurrent,
            FixedTimeSteps
        }

        public CreationMode Creation;
        public TweenAnimation TargetAnimation;

        public OrderMode Order;
        public float TimeBetweenAnimations;

        /// <summary>
        /// Runs once by default.
        /// </summary>
        public int Count = 1;
        public Action<int, TweenAnimation, Hashtable>  SetParameters;
        public Action<int, TweenAnimation> BeforeAnimation;
        public Action<int, TweenAnimation> AfterAnimation;
    }
}
