/*
 * Shows the new-content window, where reload restarts the game and skip returns to the previous
 * state. Handlers are attached on resume and detached on pause, so they fire only while this state
 * is active.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;
    using Model;

    public class NewContentWindowState : WindowState<NewContentWindow, NewContentMessage>
    {
        public NewContentWindowState()
            : base()
        {

        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onReloadButtonClicked += OnReload;
            window.onSkipButtonClicked += OnSkip;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onReloadButtonClicked -= OnReload;
            window.onSkipButtonClicked -= OnSkip;
        }

        private void OnSkip()
        {
            GoBackToPreviousState();
        }

        private void OnReload()
        {
            // Restarts the whole game with a fixed reason string instead of leaving the state.
            Game.Restart("New Content");
        }
    }
}
