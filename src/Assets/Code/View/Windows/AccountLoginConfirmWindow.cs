/*
 * Confirmation window that builds its description from the gameCenterLoginDescription template
 * with the other player's level and name, and raises onYes or onNo on button clicks when anyone is
 * subscribed.
 */
using Dallato;
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
    public class AccountLoginConfirmWindow: Window, ISetupable<int, string>
    {
        public event System.Action onYes;
        public event System.Action onNo;
        [UnityEngine.SerializeField]
        private ButtonInjector yesButton;
        [UnityEngine.SerializeField]
        private ButtonInjector noButton;
        [UnityEngine.SerializeField]
        private TextContent description;

        protected override void Awake()
        {
            base.Awake();
            yesButton.clicked += OnYesButtonClicked;
            noButton.clicked += OnNoButtonClicked;
        }

        /// <summary>
        /// Both {LEVEL} and {NAME} are replaced everywhere they occur; e.g. level 7 puts 7 in place
        /// of each {LEVEL}.
        /// </summary>
        public void Setup(int otherPlayerLevel, string otherPlayerName)
        {
            description.Text = Assets.Code.Utils.Lockit.GetLockit("gameCenterLoginDescription")
                .Replace("{LEVEL}", otherPlayerLevel.ToString())
                .Replace("{NAME}", otherPlayerName);
        }

        private void OnYesButtonClicked()
        {
            if (onYes != null)
            {
                onYes();
            }
        }

        private void OnNoButtonClicked()
        {
            if (onNo != null)
            {
                onNo();
            }
        }
    }
}
