/*
 * Compact buff slot that shows the owned amount and draws the icon in full color when the buff is
 * equipped and desaturated otherwise. Clicks are relayed through the click event, with the buff
 * sound played first for buffs that are not equipped. The animator's activeBuff flag follows the
 * buff's availability.
 */
namespace Assets.Code.View.Elements.Buffs
{
    using System;
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Model.Content.Item;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public class BuffSlotElement : AbstractBuffSlotElement
    {
        [SerializeField]
        private RewardAmountTextContent amountText;

        [SerializeField]
        private Button button;

        [SerializeField]
        protected Animator buffSlotAnimator;

        private static readonly int ACTIVE_BUFF_BOOL_HASH = Animator.StringToHash("activeBuff");

        public event Action<BuffModel> click;

        public event Action<BuffModel> longPress;

        private void Awake()
        {
            this.button.clicked += OnButtonClicked;
        }

        /// <summary>
        /// The load handler is removed before it is added so repeated redraws keep a single
        /// subscription. The shader is applied now and again after each icon load, since the icon
        /// may finish loading after this call.
        /// </summary>
        protected override void Setup()
        {
            this.buffIcon.loadSucceeded -= SetupIconShader;
            this.buffIcon.loadSucceeded += SetupIconShader;

            base.Setup();
            this.amountText.SetAmount(this.buffModel.Amount);
            SetupIconShader();
        }

        protected override void SetupState()
        {
            // Skips while the animator is inactive or no buff has been assigned, as when OnEnable
            // runs before the first Setup.
            if (this.buffSlotAnimator.isActiveAndEnabled && this.buffModel != null)
            {
                this.buffSlotAnimator.SetBool(ACTIVE_BUFF_BOOL_HASH, this.buffModel.IsAvailable);
            }
        }

        private void SetupIconShader()
        {
            if (this.buffModel.IsEquipped)
            {
                Dallato.Util.SetShaderRecursive(this.buffIcon.gameObject, Dallato.Shaders.Standard);
            }
            else
            {
                Dallato.Util.SetShaderRecursive(this.buffIcon.gameObject, Dallato.Shaders.Desaturate);
            }
        }

        private void OnButtonClicked(Button button)
        {
            if (!this.Model.IsEquipped)
            {
                Sound.PlaySoundEffect(SoundName.BUFF_SOUND, false);
            }
            
            if (this.click != null)
            {
                this.click(this.buffModel);
            }
        }
    }
}
