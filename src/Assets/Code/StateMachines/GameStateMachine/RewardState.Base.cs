/*
 * Three reward states share one base that plays a fanfare on start and wires the window's claim
 * events and the Space key only while the state is resumed. A claim click calls window.Claim, and
 * the window's claimFinished event hands the reward to the reward manager's ShowAndClaim, with
 * GoBackToPreviousState passed as the callback. The subclasses differ only in where they find the
 * ClaimableRewardModel. The story quest state uses its state model directly, while the two
 * challenge states read the model's Reward property.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class StoryQuestRewardState : RewardState<RewardsWindow, ClaimableRewardModel>
    {
        #region implemented abstract members of RewardState

        protected override ClaimableRewardModel Rewards
        {
            get { return stateModel; }
        }

        #endregion
    }

    public class ChallengeBundleRewardState : RewardState<RewardsWindow, ChallengeBundleRewardModel>
    {
        #region implemented abstract members of RewardState

        protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.Reward; }
        }

        #endregion
    }

    public class ChallengeReceivedRewardState : RewardState<RewardsWindow, ChallengeReceivedRewardModel>
    {
        #region implemented abstract members of RewardState

        protected override ClaimableRewardModel Rewards
        {
            get { return stateModel.Reward; }
        }

        #endregion
    }

    public abstract class RewardState<T, D> : WindowState<T, D> where T : RewardsWindow, ISetupable<D>, new()
    {
        #region implemented abstract members of WindowState[T]

        protected override void OnStartState()
        {
            base.OnStartState();

            Sound.PlaySoundEffect(SoundName.PRICE_FANFARE, false);
            // Reset on every start, so each showing of the state allows one claim through the
            // Space key.
            nativeClaimed = false;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.claimClicked += OnClaimClicked;
            window.claimFinished += OnClaimFinished;

            // Space stands in for the native back button here. It is added on resume and removed
            // on pause, so a paused reward state ignores it.
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Add(OnNativeBackButtonClicked);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.claimClicked -= OnClaimClicked;
            window.claimFinished -= OnClaimFinished;

            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Remove(OnNativeBackButtonClicked);
        }

        private void OnClaimClicked()
        {
            window.Claim();
        }

        private void OnClaimFinished()
        {
            // GoBackToPreviousState goes in as the callback, so the state leaves through the
            // reward manager rather than by itself.
            Game.RewardManager.ShowAndClaim(Rewards, GoBackToPreviousState);
        }

        #endregion

        protected RewardState()
        {
        }

        /// <summary>
        /// Back claims instead of closing. The flag stops a second press from calling window.Claim
        /// again until the state is started anew.
        /// </summary>
        public override void OnNativeBackButtonClicked()
        {
            if (!nativeClaimed)
            {
                OnClaimClicked();
                nativeClaimed = true;
            }
        }

        protected abstract ClaimableRewardModel Rewards { get; }

        private bool nativeClaimed;
    }
}
