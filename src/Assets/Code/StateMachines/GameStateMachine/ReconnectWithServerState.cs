/*
 * Reconnects to the server behind a throbber, which is shown on resume and hidden on pause. Once
 * connected, it returns to the previous state.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ReconnectWithServerState : AbstractConnectToServerState
    {
        public ReconnectWithServerState()
            : base()
        {

        }

        protected override void OnResumeState()
        {
            Game.WindowManager.ShowThrobber(true);
            base.OnResumeState();
        }

        protected override void OnPauseState()
        {
            Game.WindowManager.HideThrobber();
            base.OnPauseState();
        }

        protected override void OnConnected()
        {
            base.OnConnected();
            GoBackToPreviousState();
        }
    }
}
