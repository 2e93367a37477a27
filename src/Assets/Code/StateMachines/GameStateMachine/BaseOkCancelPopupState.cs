/*
 * Generic OK/Cancel popup state. The caller's callback is stored and the popup itself reports to
 * OnPopupClosed, which forwards the boolean result once and then returns to the previous state.
 */
using Assets.Code.View.Popups;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BaseOkCancelPopupState<T> : WindowState<T, string, string, Action<bool>> where T : OkCancelPopup, new()
    {
        public BaseOkCancelPopupState() : base()
        {

        }

        private event Action<bool> onButtonClickedEvent;

        /// <summary>
        /// The base window receives OnPopupClosed instead of the caller's callback, so every result
        /// passes through this class and subclasses can override the reaction.
        /// </summary>
        public override void Setup(string titleLockitId, string descriptionLockitId, Action<bool> onButtonClicked)
        {
            if (!Equals(onButtonClicked, null))
            {
                onButtonClickedEvent += onButtonClicked;
            }

            base.Setup(titleLockitId, descriptionLockitId, OnPopupClosed);
        }

        protected override void OnStopState()
        {
            base.OnStopState();

            onButtonClickedEvent = null;
        }

        protected virtual void OnPopupClosed(bool result)
        {
            if (!Equals(onButtonClickedEvent, null))
            {
                onButtonClickedEvent(result);
                // Clearing after the call makes the callback run at most once, even if the popup
                // reports closing again before the state is stopped.
                onButtonClickedEvent = null;
            }

            GoBackToPreviousState();
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }
    }
}
