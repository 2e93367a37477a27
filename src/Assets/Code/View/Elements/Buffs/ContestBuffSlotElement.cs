/*
 * Shows one buff in a contest buff row, with its owned amount, equip state and text, and turns
 * gestures into equip, unequip or buy callbacks or into a mini menu. Start registers a tap,
 * long-press, touch-down and touch-up handler on this object. A long press opens the mini menu
 * without buttons and sets cancelClick, so the tap that comes with it is ignored until the next
 * touch down clears the flag. A tap on an unowned buff opens the menu with buttons, and any touch
 * up closes an open menu.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using Dallato.Input.Events;
using System;

// ReSharper disable UseNullPropagation
// ReSharper disable RedundantNameQualifier

namespace Assets.Code.View.Elements.Buffs
{
    public class ContestBuffSlotElement : AbstractBuffSlotElement
    {
        /// <summary>
        /// Each callback receives this slot's buffModel. Every call site checks for null, so
        /// unassigned callbacks are skipped.
        /// </summary>
        public Action<BuffModel> buffBought;
        public Action<BuffModel> buffEquiped;
        public Action<BuffModel> buffUnequiped;

        [UnityEngine.SerializeField]
        private RewardAmountTextContent amountText;
        [UnityEngine.SerializeField] 
        private ContestBuffElementStateSwitch stateSwitch;
        [UnityEngine.SerializeField] 
        private ContenstBuffSlotElementStateSwitch equipStateSwitch;
        [UnityEngine.SerializeField]
        private ButtonInjector buyButton;
        [UnityEngine.SerializeField] 
        private BuffTooltipStateSwitch miniMenuPositionStateSwitch;
        [UnityEngine.SerializeField]
        private LockitTextContent infoText;
        [UnityEngine.SerializeField] 
        private TooltipElement tooltip;

        /// <summary>
        /// Read only when the mini menu opens: LEFT gives the left tooltip state, and any other
        /// value gives the centred one.
        /// </summary>
        private MinimenuPosition minimenuPositon;
        private bool isMinimenuOpen;
        /// <summary>
        /// Set by a long press and cleared on the next touch down. While it is true, taps are
        /// swallowed.
        /// </summary>
        private bool cancelClick;
        private bool windowHasButtons;

        public void SetMinimenuPosition(MinimenuPosition minimenuPositon)
        {
            this.minimenuPositon = minimenuPositon;
        }

        private void Start()
        {
            buyButton.clicked += OnBuyButtonClicked;
            Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
            Util.GetGestureHandlers(gameObject).longPress.Add(OnLongPress);
            Util.GetGestureHandlers(gameObject).touchDown.Add(OnTouchDown);
            Util.GetGestureHandlers(gameObject).touchUp.Add(OnTouchUp);
        }

        protected override void Setup()
        {
            base.Setup();
            // Runs after base.Setup, so buffModel is already in place when the amount, status and
            // text are read.
            amountText.SetAmount(buffModel.Amount);
            SetupStatus();
            infoText.Text = buffModel.TranslationId;
        }

        protected override void SetupState()
        {
        }

        /// <summary>
        /// Equipped wins over amount. A non-equipped buff with Amount 3 shows NOT_EQUIPED, and
        /// Amount 0 shows NOT_HAVING.
        /// </summary>
        private void SetupStatus()
        {
            if (buffModel.IsEquipped)
            {
                equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.EQUIPED);
                return;
            }
            if (buffModel.Amount > 0)
            {
                equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_EQUIPED);
                return;
            }
            equipStateSwitch.Switch(ContenstBuffSlotElementStateSwitch.State.NOT_HAVING);
        }

        private bool OnClicked(TapInfo ti)
        {
            // Every branch returns true, including this early exit while the menu is open or after
            // a long press.
            if (isMinimenuOpen || cancelClick)
            {
                return true;
            }

            if (buffModel.IsEquipped)
            {
                if (buffUnequiped != null)
                {
                    buffUnequiped(buffModel);
                }
                return true;
            }

            if (buffModel.Amount > 0)
            {
                // A FISH_PROBABILITY buff is not equipped when the equipped lure's rarity is
                // BASIC. The tap then does nothing, but it still reports as handled.
                if (buffModel.Type != Enums.BuffType.FISH_PROBABILITY || equipement.LureModel.Rarity != Enums.LureRarity.BASIC)
                {
                    if (buffEquiped != null)
                    {
                        // The buff sound plays only when Model.IsEquipped is false, and it plays
                        // before buffEquiped is invoked.
                        if (!Model.IsEquipped)
                        {
                            Utils.Sound.PlaySoundEffect(Enums.SoundName.BUFF_SOUND);
                        }
                        buffEquiped(buffModel);
                    }
                }
                return true;
            }

            // Reached only when the buff is not equipped and Amount is 0 or less, so the menu
            // opens with its buttons.
            OpenMiniMenu(true);
            return true;
        }

        private bool OnLongPress(LongPressInfo ti)
        {
            if (isMinimenuOpen)
            {
                return true;
            }
            // Setting the flag makes the tap that follows this press return early instead of
            // equipping or opening the menu again.
            cancelClick = true;
            OpenMiniMenu(false);
            return true;
        }

        private bool OnTouchDown(TouchDownInfo ti)
        {
            cancelClick = false;
            return true;
        }

        /// <summary>
        /// This is the only handler here that returns false. It closes the menu whichever gesture
        /// opened it.
        /// </summary>
        private bool OnTouchUp(TouchUpInfo ti)
        {
            if (isMinimenuOpen)
            {
                CloseMinimenu();
            }
            return false;
        }

        private void OnBuyButtonClicked()
        {
            if (buffBought != null)
            {
                buffBought(buffModel);
            }
        }

        private void OpenMiniMenu(bool showButtons)
        {
            // The state switch picks the pressed state with or without buttons, and the tooltip
            // side comes from minimenuPositon.
            windowHasButtons = showButtons;
            isMinimenuOpen = true;
            stateSwitch.Switch(showButtons
                ? ContestBuffElementStateSwitch.State.BUFF_PRESSED
                : ContestBuffElementStateSwitch.State.BUFF_PRESSED_NO_BUTTONS);
            miniMenuPositionStateSwitch.Switch(minimenuPositon == MinimenuPosition.LEFT
                ? BuffTooltipStateSwitch.State.TOOLTIP_LEFT
                : BuffTooltipStateSwitch.State.TOOLTIP_CENTER);
            tooltip.Show();
        }

        private void CloseMinimenu()
        {
            // Only the flag and the tooltip are reset. stateSwitch keeps the pressed state it was
            // given on opening.
            isMinimenuOpen = false;
            tooltip.Hide();
        }

        public enum MinimenuPosition
        {
            LEFT,
            CENTER
        }
    }
}
