/*
 * Shows the server shutdown window. On its restart event it either restarts the game or returns to
 * the previous state, depending on the flag given to Setup.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ServerShutdownState : WindowState<ServerShutdownWindow>
    {
        public void Setup(bool restartAfterClose)
        {
            // The field defaults to false, so without a Setup call the restart button only goes
            // back.
            this.restartAfterClose = restartAfterClose;
        }

        #region implemented abstract members of WindowState[ServerShutdownWindow]

        protected override void OnStartState()
        {
            base.OnStartState();

            window.onRestart += OnRestart;
        }

        #endregion

        private void OnRestart()
        {
            if (restartAfterClose)
            {
                Game.Restart("Server shutdown");
            }
            else
            {
                GoBackToPreviousState();
            }
        }

        private bool restartAfterClose;
    }
}
