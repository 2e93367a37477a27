/*
 * Tutorial prompt for push notifications. Yes sets AnalyticsManager.PushEnabled before leaving,
 * and No just leaves. Yes, No, close and back all go through OnBackButtonClicked, which first
 * claims the frontend tutorial mini-step.
 */
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FTUE_EnablePushNotificationWindowState:WindowState<FTUE_EnablePushNotificationWindow>
	{
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onYesButtonClicked += OnOnYesButtonClicked;
            window.onNoButtonClicked += OnOnNoButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onYesButtonClicked -= OnOnYesButtonClicked;
            window.onNoButtonClicked -= OnOnNoButtonClicked;
        }

        private void OnOnYesButtonClicked()
        {
            Game.AnalyticsManager.PushEnabled = true;
            OnBackButtonClicked();
        }

        private void OnOnNoButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnCloseButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnBackButtonClicked()
        {
            // The base call is deferred into the claim callback, so the window does not close
            // until the mini-step claim completes.
            Game.TutorialManager.ClaimFrontendMinistep(delegate {
                base.OnBackButtonClicked();
            });
        }
	}
}
