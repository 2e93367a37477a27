/*
 * Lets the player claim a list of short event rewards one click at a time. Each click shows and
 * claims three rewards in turn, each starting from the previous one's completion callback. A
 * counter set from the list size tracks unclaimed entries. When a sequence ends with none left,
 * the state returns to the previous one; otherwise the window is notified.
 */
using System.Collections.Generic;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClaimShortEventRewardsWindowState : WindowState<ClaimShowEventRewardWindow, List<ShortEventRewardModel>>
    {
        public event Action allEventsClicked;

        private int rewardsToClaim;

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();

            rewardsToClaim = stateModel.Count;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.rewardClicked += OnRewardClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.rewardClicked -= OnRewardClicked;
        }

        private void OnRewardClicked(ShortEventRewardModel model)
        {
            // Counted at click time, not after playback. With 2 rewards, the second click reaches
            // 0, so that chain's end leaves the state.
            rewardsToClaim--;

            Game.RewardManager.ShowAndClaim(model.GuarantedReward, () =>
            {
                Game.RewardManager.ShowAndClaim(model.RankingReward, () =>
                {
                    Game.RewardManager.ShowAndClaim(model.ClanRankingReward, () =>
                    {
                        OnAllBoostersOpen();
                    });
                });
            });
        }

        private void OnAllBoostersOpen()
        {
            // Using <= rather than == also covers extra clicks that drive the counter below zero.
            if (rewardsToClaim <= 0)
            {
                GoBackToPreviousState();
            }
            else
            {
                window.AllBoostersOpen();
            }
        }

        protected override void OnBackButtonClicked()
        {
            //do nothing
        }

        public override void OnNativeBackButtonClicked()
        {
            //do nothing
        }
    }
}
