/*
 * Base for single-button popup states. Closing the popup, including through the native back
 * button, invokes the stored callback if set and then returns to the previous state.
 */
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;
using System;
namespace Assets.Code.StateMachines.GameStateMachine
{
    public abstract class AbstractOkPopupState<T> : WindowState<T, string, string, Action> where T : OkPopup, new()
    {
        private Action onPopupClosed;

        protected override void OnStopState()
        {
            base.OnStopState();

            // The callback is cleared on stop so it cannot fire after the state is gone.
            onPopupClosed = null;
        }

        private void OnPopupClosed()
        {
            if (!Equals(onPopupClosed, null))
            {
                onPopupClosed();
            }

            GoBackToPreviousState();
        }
        
        public override void OnNativeBackButtonClicked()
        {
            OnPopupClosed();
        }
    }
}
