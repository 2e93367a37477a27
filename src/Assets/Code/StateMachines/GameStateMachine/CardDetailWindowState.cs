/*
 * Shows one lure card and lets the player upgrade it. A successful upgrade opens the upgrade
 * window. When that window closes, this state leaves, notifies the state that opened it and checks
 * for messages.
 */
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardDetailWindowState : WindowState<CardDetailWindow, LureModel>
    {
        /// <summary>
        /// Optional. When set through SetupCallingState, it is told about the finished fusion so it
        /// can refresh its own view of the lure.
        /// </summary>
        private WindowState callingState;

        public CardDetailWindowState() : base()
        {
        }

        public void SetupCallingState(WindowState callingState)
        {
            this.callingState = callingState;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.upgrade += OnUpgrade;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.upgrade -= OnUpgrade;
        }

        private void OnUpgrade()
        {
            Game.LureManager.UpgradeLure(stateModel,
                OnLureUpgradeSuccess,
                OnLureUpgradeFailed);
        }

        public override void OnNativeBackButtonClicked()
        {
            OnBackButtonClicked();
        }

        private void OnLureUpgradeSuccess()
        {
            // The window is rebuilt from the now-upgraded model before the upgrade animation state
            // is pushed on top.
            SetupWindow();
            CardUpgradeWindowState cardUpgradeWindowState = ChangeState<CardUpgradeWindowState>();
            cardUpgradeWindowState.Setup(stateModel);
            cardUpgradeWindowState.closed += OnFusionFinished;
        }
        
        private void OnFusionFinished()
        {
            // After the first tutorial part this returns to the previous state. During it the game
            // goes straight back to the main screen.
            if (Game.TutorialManager.FirstPartFinished)
            {
                OnBackButtonClicked();    
            }
            else
            {
                Game.GameStateMachine.BackToMainscreen(true);
            }

            // The caller is notified after the navigation, so its OnFusionFinished refreshes a
            // window that may be visible again.
            if (callingState != null)
            {
                callingState.OnFusionFinished(stateModel);
            }

            TryShowMessage();
        }

        private void OnLureUpgradeFailed()
        {

        }

        private void TryShowMessage()
        {
            Game.GameStateMachine.AddState<CheckForMessagesState>();
        }
    }
}
