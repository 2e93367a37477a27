/*
 * Tutorial window that offers an easy or a hard difficulty. While resumed, its two buttons pass
 * false (easy) or true (hard) to TutorialManager.ChooseDifficulty, with the window's close as the
 * completion callback.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FTUE_ChooseDifficultyWindowState:WindowState<FTUE_ChooseDifficultyWindow>
	{
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onEasyButton += OnEasyButtonClicked;
            window.onHardButton += OnHardButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onEasyButton -= OnEasyButtonClicked;
            window.onHardButton -= OnHardButtonClicked;
        }

        private void OnEasyButtonClicked()
        {
            // Closing waits for ChooseDifficulty to call back, so the window remains open until
            // the choice is handled.
            Game.TutorialManager.ChooseDifficulty(false, OnCloseButtonClicked);
        }

        private void OnHardButtonClicked()
        {
            Game.TutorialManager.ChooseDifficulty(true, OnCloseButtonClicked);
        }
	}
}
