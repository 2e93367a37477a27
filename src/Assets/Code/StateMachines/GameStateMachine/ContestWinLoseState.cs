/*
 * Shows the end-of-contest window for a finished duel. It builds the window model from the
 * DuelModel, plays a win animation or queues a loss sound, and on leaving hands the contest reward
 * and the duel reward to the reward manager before going back. The rewardsClaimed flag lets that
 * claim-then-leave sequence run at most once per state instance.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ContestWinLoseState : AdvancedWindowState<ContestWinLoseWindow, DuelModel, ContestWinLoseWindow.Model>
    {
        /// <summary>
        /// Set on the first leave attempt, so any later back press does nothing.
        /// </summary>
        private bool rewardsClaimed;

        #region Overrides

        protected override ContestWinLoseWindow.Model ConvertStateModelToWindowModel(DuelModel duelModel)
        {
            // Each league lookup asks for the league numbered one above the duel's league. For
            // example, a PreviousLeague.Number of 3 gives GetLeague(4).
            return new ContestWinLoseWindow.Model
            {
                duelModel = stateModel,
                leagueAfterPrevious = Content.GetLeague(duelModel.PreviousLeague.Number + 1),
                leagueAfterFinish = Content.GetLeague(duelModel.FinishLeague.Number + 1),
                PlayerGear = Game.PlayerManager.Player.Equipment.GearModel
            };
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            // Results other than the two checked here get neither the animation nor the sound.
            if (stateModel.Result == DuelWinningStatus.PLAYER_WINNING)
            {
                window.StartWinAnimation();
            }
            else if (stateModel.Result == DuelWinningStatus.OPPONENT_WINING)
            {
                // The loss sound is queued on Utils.Timer with 1f rather than played inline.
                Utils.Timer.AddTask(() => { Utils.Sound.PlaySoundEffect(SoundName.PVP_LOOSE); }, 1f);
            }
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            Game.DuelsManager.SendChat(itemModel.Id);
        }

        protected override void OnBackButtonClicked()
        {
            GoBackToPreviousState();
        }
        public override void OnNativeBackButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected override void GoBackToPreviousState()
        {
            if (!rewardsClaimed)
            {
                rewardsClaimed = true;
                // base.GoBackToPreviousState is the completion callback, so the state leaves only
                // after the reward display calls back.
                Game.RewardManager.ShowAndClaim(new[] { stateModel.Reward, stateModel.DuelReward }, base.GoBackToPreviousState);
            }
        }

        #endregion
    }
}
