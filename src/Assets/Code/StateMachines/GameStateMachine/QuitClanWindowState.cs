/*
 * Confirms leaving a clan. A yes click leaves this state and then runs the onConfirm callback set
 * by the caller.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using System;
    using Model;
    using View.Windows;

    public class QuitClanWindowState : WindowState<QuitClanWindow, ClanModel>
    {
        public Action onConfirm;

        public QuitClanWindowState() : base()
        {

        }


        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.yesButtonClicked += OnYesButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.yesButtonClicked -= OnYesButtonClicked;
        }

        private void OnYesButtonClicked()
        {
            // The state change is requested before onConfirm runs. A null callback is simply
            // skipped.
            GoBackToPreviousState();
            if (onConfirm != null)
            {
                onConfirm();
            }
        }

    }
}
