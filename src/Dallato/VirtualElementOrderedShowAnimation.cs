/*
 * Runs a show animation one element at a time across a virtual group's created elements, in a
 * configurable order. BeforeAnimation wraps each created element, sorts the list by world X, world
 * Y, element index or a custom comparison, and optionally reverses it. It then sizes a semaphore
 * to the element count and calls the per-element hook. Animate either chains the elements,
 * starting each one only when the previous one finishes, or schedules every element at once behind
 * a wait tween. Every finished element decrements the semaphore, and its release triggers
 * onFinish. Animate depends on the list and semaphore that BeforeAnimation sets up.
 */
namespace Dallato
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    
    public abstract class VirtualElementOrderedShowAnimation : VirtualElementShowAnimation
    {
        public enum OrderType
        {
            PositionX,
            PositionY,
            Index,
            Custom
        }
        
        [SerializeField]
        private OrderType order = OrderType.PositionY;
        
        [SerializeField]
        private bool flipOrder = false;

        [SerializeField]
        private TimeDelayBetweenElements timeBetweenElements;
        
        [SerializeField]
        bool waitForPreviousElement = false;
        
        /// <summary>
        /// Nothing here assigns this, so while it is null the Custom order sorts by index.
        /// </summary>
        Comparison<VirtualElementCreatedElement> customComparison = null;

        List<VirtualElementCreatedElement> elementsToAnimate = null;

        /// <summary>
        /// Cursor for chained mode; BeforeAnimation resets it to 0.
        /// </summary>
        int nextElementIndex;

        /// <summary>
        /// Starts at the element count and is decremented once per finished element.
        /// </summary>
        Semaphore sem;
        
        protected abstract void AnimateElement(VirtualElementCreatedElement element, Action onFinish);

        protected override void Animate(Action onFinish)
        {
            if (waitForPreviousElement)
            {
                AnimateNextElement();
            }
            else
            {
                for (int i = 0; i < elementsToAnimate.Count; i++)
                {     
                    // The delay is the index times the per-index gap, not a running sum: with a
                    // constant 0.2, element 3 starts after 0.6 seconds.
                    ScheduleAnimation(i * timeBetweenElements.GetTime(i), elementsToAnimate[i]);
                }
            }
            
            sem.OnRelease(true, onFinish);
        }
        
        protected override void BeforeAnimation()
        {
            base.BeforeAnimation();

            nextElementIndex = 0;
            // Fresh wrappers are built on every run, so the list and positions reflect the group
            // as it is now.
            elementsToAnimate = virtualGroup.CreatedElements
                .Select(e => new VirtualElementCreatedElement(virtualGroup, e, virtualGroup.GetGameObject(e)))
                .ToList();
            // Sorting happens before the per-element hooks, so positional orders use positions
            // from before any subclass offset.
            elementsToAnimate.Sort(GetCompareAlgorithm());
            
            this.sem = new Semaphore(elementsToAnimate.Count);
            
            elementsToAnimate.ForEach (e => BeforeAnimation (e));
        }

        protected override void AfterAnimation()
        {
            base.AfterAnimation();

            elementsToAnimate.ForEach (e => AfterAnimation (e));	
        }

        protected virtual void BeforeAnimation(VirtualElementCreatedElement element)
        {
        }
        
        protected virtual void AfterAnimation(VirtualElementCreatedElement element)
        {
        }

        void AnimateNextElement()
        {
            if (nextElementIndex < elementsToAnimate.Count)
            {
                // The index is taken and advanced before AnimateElement, so a finish callback
                // fired synchronously moves on to the next element instead of repeating this one.
                int index = nextElementIndex;
                nextElementIndex += 1;

                AnimateElement(elementsToAnimate[index], OnElementAnimationFinished);
            }
        }

        void ScheduleAnimation(float time, VirtualElementCreatedElement objectToAnimate)
        {
            TweenManager.Main.Add(
                objectToAnimate.gameObject,
                () => this.AnimateElement(objectToAnimate, this.OnElementAnimationFinished),
                new WaitTween(time)
            );
        }

        void OnElementAnimationFinished()
        {
            sem.Decreament();

            if (waitForPreviousElement)
            {
                AnimateNextElement();
            }
        }

        /// <summary>
        /// OrderType.Custom is handled by the default branch.
        /// </summary>
        Comparison<VirtualElementCreatedElement> GetCompareAlgorithm()
        {
            switch(order)
            {
                case OrderType.PositionX:
                    return ModifyCompareAlgorithm(CompareX);
                case OrderType.PositionY:
                    return ModifyCompareAlgorithm(CompareY);
                case OrderType.Index:
                    return ModifyCompareAlgorithm(CompareIndex);
                default:
                    return ModifyCompareAlgorithm(this.customComparison ?? CompareIndex);
            }
        }

        Comparison<VirtualElementCreatedElement> ModifyCompareAlgorithm(Comparison<VirtualElementCreatedElement> comparision)
        {
            if (!flipOrder)
            {
                return comparision;
            }
            else
            {
                // Swapping the arguments reverses the order, so ascending becomes descending.
                return (VirtualElementCreatedElement o1, VirtualElementCreatedElement o2) => {
                    return comparision.Invoke(o2, o1);		
                };
            }
        }

        int CompareX(VirtualElementCreatedElement o1, VirtualElementCreatedElement o2)
        {
            // Compares world-space coordinates, not local ones.
            return o1.gameObject.transform.position.x.CompareTo(o2.gameObject.transform.position.x);
        }

        int CompareY(VirtualElementCreatedElement o1, VirtualElementCreatedElement o2)
        {
            return o1.gameObject.transform.position.y.CompareTo(o2.gameObject.transform.position.y);
        }

        int CompareIndex(VirtualElementCreatedElement o1, VirtualElementCreatedElement o2)
        {
            return o1.element.Index.CompareTo(o2.element.Index);
        }
        
        [Serializable]
        public class TimeDelayBetweenElements
        {
            [SerializeField]
            bool ChangeTimeOnIndex = false;
            
            [SerializeField]
            float Time = 0.2f;

            [SerializeField]
            int MinimalIndexToChangeTime = -1;
            
            [SerializeField]
            int MaximalIndexToChangeTime = -1;

            [SerializeField]
            float TargetTime = 0.03f;

            /// <summary>
            /// With Min 2, Max 6, Time 0.2 and Target 0.03, indices up to 2 give 0.2 and indices
            /// from 6 up give 0.03. Index 4 gives InverseLerp 0.5 and so 0.115. With the default
            /// -1/-1 bounds, every index from 0 up gets TargetTime.
            /// </summary>
            public float GetTime(int index)
            {
                if (!ChangeTimeOnIndex)
                {
                    return Time;
                }

                // The Min test runs before the Max test, so if the bounds overlap, Time wins.
                if (index <= MinimalIndexToChangeTime)
                {
                    return Time;
                }

                if (index >= MaximalIndexToChangeTime)
                {
                    return TargetTime;
                }

                return Mathf.Lerp(
                    Time, 
                    TargetTime, 
                    Mathf.InverseLerp(
                        MinimalIndexToChangeTime,
                        MaximalIndexToChangeTime,
                        index
                    )
                );
            }
        }
    }
}
