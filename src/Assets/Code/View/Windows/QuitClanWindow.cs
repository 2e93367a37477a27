/*
 * Asks the player to confirm leaving a clan, showing the clan's name from the model. The no button
 * closes the window, and the yes button only raises yesButtonClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class QuitClanWindow : Window, ISetupable<ClanModel>
    {
        [SerializeField]
        private ButtonInjector yesButton;
        [SerializeField]
        private ButtonInjector noButton;
        [SerializeField]
        private TextContent clanName;

        public event System.Action yesButtonClicked;

        protected override void Awake()
        {
            base.Awake();
            yesButton.clicked += OnYesButtonClicked;
            // No closes the window through the base close handler; yes leaves closing and the
            // actual quit to whoever handles yesButtonClicked.
            noButton.clicked += OnCloseButtonClicked;
        }

        public void Setup(ClanModel model)
        {
            clanName.Text = model.Name;
        }
        
        private void OnYesButtonClicked()
        {
            if (yesButtonClicked != null)
            {
                yesButtonClicked();
            }
        }
    }
}
