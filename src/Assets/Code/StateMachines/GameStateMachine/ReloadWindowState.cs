/*
 * Shows the reload window and restarts the game when its reload button is pressed. The window's
 * own reload message is used as the restart reason.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;

    public class ReloadWindowState : WindowState<ReloadWindow, ReloadWindow.Model>
    {
        public ReloadWindowState()
            : base()
        {

        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onReloadButtonClicked += Reload;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onReloadButtonClicked -= Reload;
        }

        private void Reload()
        {
            Game.Restart(window.ReloadMessage);
        }
        
    }
}
