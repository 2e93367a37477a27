/*
 * Serialized transition settings: a time and an easing curve, each paired with a flag that is off
 * by default.
 */
using System;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    [Serializable]
    public class TransitionOptions
    {
        [SerializeField]
        private bool overrideTime = false;

        [SerializeField]
        private float transitionTime;

        [SerializeField]
        private bool overrideDynamic = false;

        /// <summary>
        /// The default curve runs in a straight line from (0,0) to (1,1), so evaluating it returns
        /// its input unchanged.
        /// </summary>
        [SerializeField]
        private AnimationCurve transitionDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        public bool OverrideTime => overrideTime;
        public float TransitionTime => transitionTime;

        public bool OverrideDynamic => overrideDynamic;
        public AnimationCurve TransitionDynamic => transitionDynamic;
    }
}
