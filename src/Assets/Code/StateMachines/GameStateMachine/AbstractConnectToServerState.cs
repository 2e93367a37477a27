
/*
 * Base for states that track network connectivity. While the state is resumed it listens to the
 * connection manager and sends each connectivity report to OnConnected or OnNotConnected, which
 * subclasses override. It unsubscribes on pause, so a paused state gets no callbacks. The native
 * back button does not close these states.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public abstract class AbstractConnectToServerState : GameState
    {
        private const string RECONNECT_POPUP_TITLE_NO_INTERNET_CONNECTION = "reconnect_popup_title_no_internet_connection";
        private const string RECONNECT_POPUP_DESCRIPTION_NO_INTERNET_CONNECTION = "reconnect_popup_description_no_internet_connection";
        private const string RECONNECT_POPUP_TITLE_CANNOT_CONNECT_TO_SERVER = "reconnect_popup_title_cannot_connect_to_server";
		private const string RECONNECT_POPUP_DESCRIPTION_CANNOT_CONNECT_TO_SERVER = "reconnect_popup_description_cannot_connect_to_server";

        protected override void OnResumeState()
        {
            base.OnResumeState();

            Game.ConnectionManager.connectivityChanged += OnConnectivityChanged;

            // Calls the handler once with the current status right after subscribing, so a
            // subclass reacts to the present state even if no change event ever arrives.
            OnConnectivityChanged(Game.ConnectionManager.Connected);
        }
        
        /// <summary>
        /// Unsubscribing before the base pause keeps a state that sits under another state, or is
        /// about to be stopped, from reacting to later connectivity changes.
        /// </summary>
        protected override void OnPauseState()
        {
            Game.ConnectionManager.connectivityChanged -= OnConnectivityChanged;

            base.OnPauseState();
        }

        private void OnConnectivityChanged(bool isConnected)
        {
            if (isConnected)
            {
                OnConnected();
            }
            else
            {
                OnNotConnected();
            }
        }

        protected virtual void OnConnected()
        {
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }

        protected virtual void OnNotConnected()
        {
            
        }
    }
}
