/*
 * An AdvancedAnimator that looks up animationName in tweenAnimations and applies its triggers,
 * bools, ints and floats to the Animator on the target object. It does not wait for the Animator;
 * it schedules onFinish through Timer after DestroyTime. If there is no matching entry or no
 * Animator, it completes at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Assets.Code.Utils;

namespace Assets.Code.Gui.Tweens
{
    public class TweenAnimator : AdvancedAnimator
    {
        [Serializable]
        public class TweenData
        {
            public string Name;
            public List<string> Triggers;
            public SerializableDictionary<string, bool> Bools;
            public SerializableDictionary<string, int> Ints;
            public SerializableDictionary<string, float> Floats;
            /// <summary>
            /// The delay passed to Timer before completion is reported; it is independent of the
            /// actual clip length.
            /// </summary>
            public float DestroyTime = 20;
        }

        [SerializeField]
        private List<TweenData> tweenAnimations;

        protected override void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish)
        {
            // Find returns the first entry with this name, so later duplicates are never used.
            var data = tweenAnimations.Find(t => t.Name == animationName);

            if (data == null)
            {
                if (onFinish != null)
                    onFinish();
                
                return;
            }


            var anim = go.GetComponent<Animator>();

            if (anim == null)
            {
                if (onFinish != null)
                    onFinish();

                return;
            }

            SetupParameters(data, anim);

            // Completion is tied only to DestroyTime, whatever the Animator is doing.
            Timer.AddTask(onFinish, data.DestroyTime);
        }

        private void SetupParameters(TweenData data, Animator animator)
        {
            // Each collection may be null and is then skipped. Triggers are set first, then bools,
            // ints and floats.
            if (data.Triggers != null)
            {
                foreach (var trigger in data.Triggers)
                {
                    animator.SetTrigger(trigger);
                }
            }

            if (data.Bools != null)
            {
                foreach (var boolValue in data.Bools)
                {
                    animator.SetBool(boolValue.Key, boolValue.Value);
                }
            }

            if (data.Ints != null)
            {
                foreach (var intValue in data.Ints)
                {
                    animator.SetInteger(intValue.Key, intValue.Value);
                }
            }

            if (data.Floats != null)
            {
                foreach (var floatValue in data.Floats)
                {
                    animator.SetFloat(floatValue.Key, floatValue.Value);
                }
            }
        }
    }
}
