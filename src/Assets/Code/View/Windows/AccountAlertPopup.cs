/*
 * Popup that fills two player-level labels from Lockit templates, picks the CONNECT_SOCIAL or
 * BASIC state, and turns its yes and no button clicks into events. Setup stores the mode flag that
 * SetupDevicePlayer reads, so Setup must run first; otherwise the flag stays false and the BASIC
 * texts are used.
 */
using Dallato;
using System;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Windows
{
    public class AccountAlertPopup: Window, ISetupable<int, string, bool>
    {
        [UnityEngine.SerializeField]
        private TextContent gameCenterPlayerLevelText;
        [UnityEngine.SerializeField]
        private TextContent devicePlayerLevelText;
        [UnityEngine.SerializeField]
        private ButtonInjector yesButton;
        [UnityEngine.SerializeField]
        private ButtonInjector noButton;
        [UnityEngine.SerializeField]
        private AccountAlertPopupTypeStateSwitch stateSwitch;

        public event Action yesButtonClicked;
        public event Action noButtonClicked;

        /// <summary>
        /// Set in Setup; when true the two labels swap roles, so the device player goes into
        /// gameCenterPlayerLevelText and the other player into devicePlayerLevelText.
        /// </summary>
        private bool onlySaveStateToSocial;

        protected override void Awake()
        {
            base.Awake();
            // Subscriptions are made once here, and nothing in this class removes them.
            yesButton.clicked += OnYesButtonClicked;
            noButton.clicked += OnNoButtonClicked;
        }

        public void SetupDevicePlayer(string playerName, int playerLevel)
        {
            if (onlySaveStateToSocial)
            {
                gameCenterPlayerLevelText.Text = Lockit.GetLockit("syncWindow_newAccount")
                    .Replace("{LEVEL}", playerLevel.ToString())
                    .Replace("{NAME}", playerName);
            } else
            {
                devicePlayerLevelText.Text = Lockit.GetLockit("account_alert_popup_device_player_level")
                    .Replace("{LEVEL}", playerLevel.ToString())
                    .Replace("{NAME}", playerName);
            }
        }

        /// <summary>
        /// Fills the other player's label by replacing {LEVEL} and {NAME} in the chosen template;
        /// e.g. level 12 turns each {LEVEL} into 12.
        /// </summary>
        public void Setup(int otherPlayerLevel, string otherPlayerName, bool onlySaveStateToSocial)
        {
            this.onlySaveStateToSocial = onlySaveStateToSocial;

            if (onlySaveStateToSocial)
            {
                devicePlayerLevelText.Text = Lockit.GetLockit("syncWindow_oldAccount")
                    .Replace("{LEVEL}", otherPlayerLevel.ToString())
                    .Replace("{NAME}", otherPlayerName);
            } else
            {
                gameCenterPlayerLevelText.Text = Lockit.GetLockit("account_alert_popup_gc_player_level")
                    .Replace("{LEVEL}", otherPlayerLevel.ToString())
                    .Replace("{NAME}", otherPlayerName);
            }

            stateSwitch.Switch(onlySaveStateToSocial ? AccountAlertPopupTypeStateSwitch.State.CONNECT_SOCIAL : AccountAlertPopupTypeStateSwitch.State.BASIC);
        }

        /// <summary>
        /// The null check skips raising the event when nobody has subscribed.
        /// </summary>
        private void OnYesButtonClicked()
        {
            if (yesButtonClicked != null)
            {
                yesButtonClicked();
            }
        }

        private void OnNoButtonClicked()
        {
            if (noButtonClicked != null)
            {
                noButtonClicked();
            }
        }
    }
}
