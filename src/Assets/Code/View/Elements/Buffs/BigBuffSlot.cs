/*
 * Large buff slot with a name, an owned amount, a select button, an equip toggle and a buy-pack
 * button. Button handlers are bound in OnEnable and unbound in OnDisable. Clicks become events
 * carrying the slot or its BuffModel, and listeners do the actual selecting, equipping and buying.
 * Selected and equipped looks are driven through animator booleans, and the selection is stored so
 * it can be applied again later.
 */
namespace Assets.Code.View.Elements.Buffs
{
    using System;
    using Assets.Code.Gui;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Model.Content.Item;
    using Assets.Code.Model.Player;
    using Dallato;
    using UnityEngine;

    public class BigBuffSlot : AbstractBuffSlotElement
    {
        [SerializeField]
        private LockitTextContent infoText;

        [SerializeField]
        private RewardAmountTextContent amountText;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private Button selectButton;

        [SerializeField]
        private ButtonInjector equipButtonInjector;

        [SerializeField]
        private ButtonInjector buyBuffPackButtonInjector;

        /// <summary>
        /// Kept so OnEnable can reapply the selection, because animator parameters are only set
        /// while the animator is active.
        /// </summary>
        private bool selected;

        private static readonly int EQUIPPED_BOOL_HASH = Animator.StringToHash("equipped");
        private static readonly int BUFF_SELECTED_BOOL_HASH = Animator.StringToHash("bufSelected");

        public event Action<BigBuffSlot> onSlotClickedEvent;

        public event Action<BuffModel> equipBuff;

        public event Action<BuffModel> unequipBuff;

        public event Action<BuffModel> buyBuff;

        protected override void Setup()
        {
            base.Setup();
            this.infoText.Text = this.buffModel.TranslationId;
            this.amountText.SetAmount(this.buffModel.Amount);
        }
        
        /// <summary>
        /// Equipped state is restored only once a buff has been assigned, while the stored
        /// selection is pushed back every time the slot is enabled.
        /// </summary>
        private void OnEnable()
        {
            this.selectButton.clicked += OnBuffButtonClicked;
            this.equipButtonInjector.toggled += OnEquipButtonClicked;
            this.buyBuffPackButtonInjector.clicked += OnBuyBuffPackButtonClicked;

            if (this.buffModel != null)
            {
                SetEquippedState();
            }

            SetSelectState(this.selected);
        }
        
        private void OnDisable()
        {
            this.selectButton.clicked -= OnBuffButtonClicked;
            this.equipButtonInjector.toggled -= OnEquipButtonClicked;
            this.buyBuffPackButtonInjector.clicked -= OnBuyBuffPackButtonClicked;
        }

        private void OnBuffButtonClicked(Button button)
        {
            if (this.onSlotClickedEvent != null)
            {
                this.onSlotClickedEvent(this);
            }
        }

        /// <summary>
        /// The toggle's new state picks the event: toggling on asks listeners to equip this buff,
        /// and toggling off asks them to unequip it.
        /// </summary>
        private void OnEquipButtonClicked(bool isToggled)
        {
            if (isToggled)
            {
                if (this.equipBuff != null)
                {
                    this.equipBuff(this.buffModel);
                }
            }
            else
            {
                if (this.unequipBuff != null)
                {
                    this.unequipBuff(this.buffModel);
                }
            }
        }

        private void OnBuyBuffPackButtonClicked()
        {
            if (this.buyBuff != null)
            {
                this.buyBuff(this.buffModel);
            }
        }

        /// <summary>
        /// The value is stored even while the animator is inactive, so it can be applied on the
        /// next enable.
        /// </summary>
        public void SetSelectState(bool selected)
        {
            this.selected = selected;
            if (this.animator.isActiveAndEnabled)
            {
                this.animator.SetBool(BUFF_SELECTED_BOOL_HASH, selected);
            }
        }

        /// <summary>
        /// The equip toggle mirrors IsEquipped and is enabled only when the buff is both available
        /// and equippable, e.g. an equipped but unavailable buff shows as toggled yet cannot be
        /// switched.
        /// </summary>
        private void SetEquippedState()
        {
            if (this.animator.isActiveAndEnabled)
            {
                this.animator.SetBool(EQUIPPED_BOOL_HASH, this.buffModel.IsEquipped);
            }

            this.equipButtonInjector.Component.SetToggled(this.buffModel.IsEquipped);
            this.equipButtonInjector.Component.SetEnabled(this.buffModel.IsAvailable && this.buffModel.IsEquippable);
        }

        protected override void SetupState()
        {
            SetEquippedState();
        }
    }
}
