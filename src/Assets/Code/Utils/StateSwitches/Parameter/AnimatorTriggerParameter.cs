/*
 * Fires a named Animator trigger whenever the parameter is applied, including from BeginApply
 * through the non-lerpable base.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class AnimatorTriggerParameter : NonLerpableParameter<Animator, string>
    {
        public AnimatorTriggerParameter(Animator target, string param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.SetTrigger(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            // A trigger has no current value to read back, so no snapshot can be made and this
            // always throws.
            throw new System.InvalidOperationException();
        }
    }
}
