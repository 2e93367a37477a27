/*
 * State-switch parameter that sets one Animator bool, plus the serializable key/value pair it
 * applies. Because the non-lerpable base calls EndApply from BeginApply, the bool is set as soon
 * as a switch begins.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class AnimatorBoolParameter : NonLerpableParameter<Animator, AnimatorBool>
    {
        public AnimatorBoolParameter(Animator target, AnimatorBool param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            // A missing animator is only logged, so applying the state goes on instead of
            // throwing.
            if (target == null)
            {
                Debug.LogWarning("target is empty at " + ToString());
            }
            else
            {
                target.SetBool(param.Key, param.Value);
            }
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            // Snapshot reads the animator's current value for the same key, giving a parameter
            // that can restore it later.
            return new AnimatorBoolParameter(target, new AnimatorBool(param.Key, target.GetBool(param.Key)));
        }
    }

    [System.Serializable]
    public class AnimatorBool
    {
        [SerializeField]
        private string key;

        [SerializeField]
        private bool value;

        /// <summary>
        /// Leaves key null and value false until set.
        /// </summary>
        public AnimatorBool() { }

        public AnimatorBool(string key, bool value)
        {
            this.key = key;
            this.value = value;
        }

        public string Key => key;
        public bool Value => value;
    }
}
