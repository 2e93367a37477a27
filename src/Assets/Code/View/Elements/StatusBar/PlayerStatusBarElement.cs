/*
 * Shows the player name from the profile model and raises playerButtonClicked when the player
 * button is pressed. The name is redrawn whenever the SetupableElement base reports a model
 * change.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    public class PlayerStatusBarElement : SetupableElement<PlayerProfileModel>
    {
        public event Action playerButtonClicked;

        [SerializeField]
        private TextContent playerNameText;

        [SerializeField]
        private Button playerButton;

        protected override void OnModelChanged()
        {
            playerNameText.Text = model.Name;
        }

        void Awake()
        {
            // Wired once in Awake. The handler checks for listeners before raising the event.
            playerButton.clicked += OnPlayerButtonClicked;
        }

        private void OnPlayerButtonClicked(Button button)
        {
            if (playerButtonClicked != null)
            {
                playerButtonClicked();
            }
        }
    }
}
