/*
 * Handles the rate-us window. A five-star tap or a sent comment is reported to the rate-us
 * manager. On completion the window closes, the store page opens for five stars or a feedback mail
 * is sent otherwise, and a thanks state with the reward is added.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model;
    using View.Windows;
    using Helper = Assets.Code.Utils.Helper;

    public class RateUsState : WindowState<RateUsWindow, RewardContentModel>
    {

        public RateUsState()
            : base()
        {

        }


        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.fiveStar += OnFiveStar;
            window.oneToFiveStar += OnOneToFiveStar;
            window.send += OnSend;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.fiveStar -= OnFiveStar;
            window.oneToFiveStar -= OnOneToFiveStar;
            window.send -= OnSend;
        }

        private void OnFiveStar()
        {
            Game.RateUsManager.RateUs(true, null, OnRateUsFinished);
        }

        private void OnOneToFiveStar()
        {


        }

        private void OnSend(string comment)
        {

            Game.RateUsManager.RateUs(false, comment, OnRateUsFinished);
        }

        private void OnRateUsFinished(bool fiveStars, string comment, ClaimableRewardModel reward)
        {
            // Closes this window before the store link or the mail is triggered and before the
            // thanks state is added.
            OnCloseButtonClicked();
            if (fiveStars)
            {
                Helper.OpenURL(Config.StoreUrl);
            }
            else
            {
                // The comment from OnSend comes back through the manager's callback and goes into
                // the feedback mail.
                Game.NativeManager.SendFeedbackMail("one_to_four_star_feedback",comment);
            }

            Game.GameStateMachine.AddState<ThanksForRateState>().Setup(reward);
        }
    }
}
