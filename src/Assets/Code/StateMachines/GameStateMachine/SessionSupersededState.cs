/*
 * Shows the session superseded window. When the window raises its restart event, the game is
 * restarted with the reason text "Session superseded", and this state offers no other action.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SessionSupersededState : WindowState<SessionSupersededWindow>
    {
        #region implemented abstract members of WindowState

        protected override void OnStartState()
        {
            base.OnStartState();

            window.onRestart += OnRestart;
        }

        #endregion

        private void OnRestart()
        {
            Game.Restart("Session superseded");
        }
    }
}
