/*
 * Shows the set-name window and sends the entered name to the player manager. On success it raises
 * nameChanged and then returns to the previous state. A failed change runs an empty handler, so
 * the window stays open and the player can try again.
 */
using System;
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SetPlayerNameState : WindowState<SetPlayerNameWindow, ChangeNameMessage>
    {
        public event Action nameChanged;

        #region implemented abstract members of WindowState[T,D,E,R]

        protected override void OnStartState()
        {
            base.OnStartState();

            window.setPlayerName += OnSetPlayerName;
        }

        #endregion

        private void OnSetPlayerName(string name)
        {
            // The result arrives through the two callbacks, and nothing changes here until one of
            // them runs.
            Game.PlayerManager.ChangeName(name, OnNameChanged, OnNameChangeFailed);
        }

        private void OnNameChanged()
        {
            if (nameChanged != null)
            {
                nameChanged();
            }
            GoBackToPreviousState();
        }
        
        private void OnNameChangeFailed()
        {
        }

        /// <summary>
        /// Returning false means the native back button does not dismiss this window.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get { return false; }
        }
    }
}
