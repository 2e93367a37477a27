/*
 * Defines four reward states that share the generic RewardState and RewardsWindow. Each one only
 * tells the base which reward to use by reading it from its own state model type: a minigame's
 * boss reward, a completed quest's reward, a championship reward or an in-app purchase reward.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Model.Championship;
    using Assets.Code.Model.ClaimableRewards;
    using Assets.Code.Model.Minigame;
    using Assets.Code.Model.Quest;
    using Assets.Code.Model.Reward;
    using View.Windows;

    public class BossCaughtRewardState : RewardState<RewardsWindow, MinigameModel>
    {
        public BossCaughtRewardState()
            : base()
        {
        }

          protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.BossReward; }
        }
    }

    public class CompletedQuestRewardState : RewardState<RewardsWindow, CompletedQuestInfo>
    {
        public CompletedQuestRewardState()
            : base()
        {
        }

          /// <summary>
          /// Same pattern as the boss state; only the state model type and the field read differ.
          /// </summary>
          protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.Reward; }
        }
    }

    public class ChampionshipRewardState : RewardState<RewardsWindow, ChampionshipReceivedRewardModel>
    {
        public ChampionshipRewardState()
            : base()
        {
        }

          protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.Reward; }
        }
    }

    public class InAppPurchaseRewardState : RewardState<RewardsWindow, InAppPurchaseRewardModel>
    {
        public InAppPurchaseRewardState()
            : base()
        {
        }

          protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.Reward; }
        }
    }
}
