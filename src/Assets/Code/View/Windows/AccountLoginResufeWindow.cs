/*
 * Window with one button whose clicks, wired in Awake, are forwarded as the goToSettings event,
 * skipped when no handler is subscribed.
 */
using Dallato;
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
    public class AccountLoginResufeWindow: Window
    {
        public event System.Action goToSettings;
        [UnityEngine.SerializeField]
        private ButtonInjector goToSettingsButton;

        protected override void Awake()
        {
            base.Awake();
            goToSettingsButton.clicked += OnGoToSettingsButtonClicked;
        }

        private void OnGoToSettingsButtonClicked()
        {
            if (goToSettings != null)
            {
                goToSettings();
            }
        }
    }
}
