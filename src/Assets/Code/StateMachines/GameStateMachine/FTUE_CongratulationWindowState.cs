/*
 * Tutorial congratulation window. Its goToChampionship event, bound only while resumed, replaces
 * this state with the tutorial championship state and removes this state from history.
 */
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FTUE_CongratulationWindowState:WindowState<FTUE_CongratulationWindow>
	{
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.goToChampionship += GoToChampionship;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.goToChampionship -= GoToChampionship;
        }

        private void GoToChampionship()
        {
            ChangeStateAndRemoveMeFromHistory<FTUE_ChampionshipWindowState>();
        }
    }
}
