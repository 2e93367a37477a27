/*
 * Shows one perk slot in the gear window. It maps the slot model's lock state to a visual state,
 * shows the slot number and passes the perk to a child element. Refreshes come through
 * LockableElement, so they can be held back while the element is locked. A roll button click is
 * forwarded to listeners through openPerkShuffleWindow with the slot's model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class GearWindowPerkSlotElement : LockableElement<GearPerkSlotModel>
    {
        [SerializeField]
        private GearPerkSlotElement perkElement;
        [SerializeField]
        private PerkSlotElementStateSwitch activeStateSwitch;
        [SerializeField]
        private TextContent indexText;
        [SerializeField]
        private ButtonInjector rollButton;

        public event Action<GearPerkSlotModel> openPerkShuffleWindow;

        void Awake()
        {
            // The subscription is made once and is never removed here. It lives as long as the
            // component.
            rollButton.clicked += OnRollButtonClicked;
        }

        protected override void OnModelUpdated()
        {
            activeStateSwitch.Switch(GetStateSwitchState());
            // SlotIndex is zero-based and the label is one-based, so slot 0 shows "1".
            indexText.Text = (this.model.SlotIndex + 1).ToString();

            perkElement.Setup(this.model.PerkModel);
        }

        /// <summary>
        /// Each GearPerkSlotState value maps one-to-one to a switch state. Any value not listed
        /// falls back to the empty look rather than failing.
        /// </summary>
        private PerkSlotElementStateSwitch.State GetStateSwitchState()
        {
            switch (Model.State)
            {
                case GearPerkSlotState.EMPTY:
                    return PerkSlotElementStateSwitch.State.PERK_EMPTY;
                case GearPerkSlotState.FULL:
                    return PerkSlotElementStateSwitch.State.PERK_ACTIVE;
                case GearPerkSlotState.LOCKED_LEVEL:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_LEVEL;
                case GearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_PREMIUM_AND_LEVEL;
                case GearPerkSlotState.LOCKED_PREMIUM:
                    return PerkSlotElementStateSwitch.State.PERK_DISABLED_PREMIUM;
                default:
                    return PerkSlotElementStateSwitch.State.PERK_EMPTY;
            }
        }

        void OnRollButtonClicked()
        {
            // With no subscribers, the click is ignored.
            if (openPerkShuffleWindow != null)
                openPerkShuffleWindow(model);
        }
    }
}
