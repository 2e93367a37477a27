/*
 * Buff slot that fires the useBuff animator trigger once, on the first state refresh where the
 * animator is active and a buff is assigned; isSetup stops later refreshes from firing it again.
 */
namespace Assets.Code.View.Elements.Buffs
{
    using UnityEngine;

    public class BuffUseSlotElement : AbstractBuffSlotElement
    {
        private static readonly int USE_BUFF_TRIGGER_HASH = Animator.StringToHash("useBuff");

        [SerializeField]
        protected Animator buffSlotAnimator;

        private bool isSetup;

        protected override void SetupState()
        {
            if (this.buffSlotAnimator.isActiveAndEnabled && !this.isSetup && this.buffModel != null)
            {
                this.isSetup = true;
                this.buffSlotAnimator.SetTrigger(USE_BUFF_TRIGGER_HASH);
            }
        }
    }
}
