/*
 * Animates a player's league trophy bar after a duel. Setup must run first: it stores the duel,
 * fills the bar for the previous league and sets the animated icon to the finish league. Animate
 * tweens the bar from the previous trophies to an intermediate value. When the league changed or
 * ReachLevel is set, it then plays a league-change animator state and tweens on to the finish
 * trophies, chaining each step in the previous tween's completion callback.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestWinLooseRankAnimation : MonoBehaviour
    {
        private static readonly int ANIMATION_RANK_PROGRESS = Animator.StringToHash("rankProgress");

        [SerializeField]
        private LeagueIconElement previousLeague;
        [SerializeField]
        private LeagueIconElement nextLeague;
        [SerializeField]
        private ProgressBar progressBar;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private ContestWinLoseLeagueThropiesModeStateSwitch leagueMode;
        [SerializeField]
        private LeagueIconElement animatedLeague;
        [SerializeField]
        private float progressAnimationTime = 1.5f;
        [SerializeField]
        private AnimationCurve firstPartDynamic = AnimationCurve.Linear(0, 0, 1, 1);
        [SerializeField]
        private AnimationCurve finalPartDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        private DuelModel model;
        private LeagueContentModel leagueAfterPrevious;
        private LeagueContentModel leagueAfterFinish;
        /// <summary>
        /// Set by AnimateProgress to the first stage's target. UpdateLeftAndRightLeague uses it as
        /// the bar value after rebinding to the finish league.
        /// </summary>
        private int middleThropies;


        public void Setup(DuelModel model, LeagueContentModel leagueAfterPrevious, LeagueContentModel leagueAfterFinish)
        {
            this.model = model;
            this.leagueAfterPrevious = leagueAfterPrevious;
            this.leagueAfterFinish = leagueAfterFinish;
            SetupForLeagues(model.PreviousLeague, this.leagueAfterPrevious);
            // SetupForLeagues runs first, so the bar's range is set before its current value.
            progressBar.CurrentValue = model.PreviousThropies;
            animatedLeague.Setup(model.FinishLeague);
        }

        public void Animate()
        {
            animator.SetBool(ANIMATION_RANK_PROGRESS, true);
            // ReachLevel stops at the previous league's top. In the same league the target is the
            // final count. Otherwise the target is the previous league's max on a gain or its min
            // on a loss. With range 100 to 200, going from 180 to 220 gives 200.
            int midleThropies = (int)(model.ReachLevel
                ? model.PreviousLeague.PointsRange.Max
                : (model.PreviousLeague.Id == model.FinishLeague.Id
                    ? model.FinishThropies
                    : (model.PreviousThropies < model.FinishThropies
                        ? model.PreviousLeague.PointsRange.Max
                        : model.PreviousLeague.PointsRange.Min)));
            // -1 means no second stage. It stays -1 only when the league is unchanged and
            // ReachLevel is false.
            int finishThropies = -1;
            if (model.PreviousLeague.Id != model.FinishLeague.Id || model.ReachLevel)
            {
                finishThropies = model.FinishThropies;
            }
            AnimateProgress(model.PreviousThropies, midleThropies, finishThropies);            
        }

        private void AnimateProgress(int thropies0, int thropies1, int thropies2)
        {
            // A single stage uses finalPartDynamic and plays no counter sound.
            if (thropies2 == -1)
            {
                TweenManager.Main.Add(progressBar.gameObject,
                    new ProgressBarTween(thropies0, thropies1, progressAnimationTime, false, finalPartDynamic.Evaluate));
                return;
            }
            // The counter sound starts before the chain and stops in the last tween's callback.
            Utils.Sound.PlaySoundEffect(SoundName.LEVEL_UP_COUNTER, true);
            middleThropies = thropies1;
            // The order is: first bar tween, then league-change animator state, then second bar
            // tween, with each added only when the one before completes.
            TweenManager.Main.Add(progressBar.gameObject, () =>
            {
                TweenManager.Main.Add(animator, () =>
                {
                    TweenManager.Main.Add(progressBar.gameObject, () =>
                    {
                        Utils.Sound.StopSoundEffect(SoundName.LEVEL_UP_COUNTER);
                    }, new ProgressBarTween(thropies1, thropies2, progressAnimationTime, false, finalPartDynamic.Evaluate));
                }, GetChangeLeagueAnimation());
            }, new ProgressBarTween(thropies0, thropies1, progressAnimationTime, false, firstPartDynamic.Evaluate));
        }

        private float GetTimeForAnimateProgress(LeagueContentModel model, int initValue, int targetValue)
        {
            // Duration scales with the share of the league range covered. With range 100 to 200,
            // going from 180 to 200 takes 1.5 × 20 / 100 = 0.3 s.
            return progressAnimationTime*(Mathf.Abs(targetValue - initValue))/(model.PointsRange.Max - model.PointsRange.Min);
        }

        /// <summary>
        /// With a next league, the bar spans the left league's min to the next league's min in MIN
        /// mode. Without one, it spans the left league's own min to max, and both icons show the
        /// left league.
        /// </summary>
        private void SetupForLeagues(LeagueContentModel leftLeague, LeagueContentModel rightLeague)
        {
            previousLeague.Setup(leftLeague);
            if (rightLeague != null)
            {
                leagueMode.Switch(ContestWinLoseLeagueThropiesModeStateSwitch.State.MIN);
                nextLeague.Setup(rightLeague);
                progressBar.MaxValue = rightLeague.PointsRange.Min;
            }
            else
            {
                leagueMode.Switch(ContestWinLoseLeagueThropiesModeStateSwitch.State.MAX);
                nextLeague.Setup(leftLeague);
                progressBar.MaxValue = leftLeague.PointsRange.Max;
            }
            progressBar.MinValue = leftLeague.PointsRange.Min;
        }

        private AnimatorStateTween GetChangeLeagueAnimation()
        {
            string enterParameter = string.Empty;
            string exitParameter = string.Empty;
            // ReachLevel takes precedence over direction. Equal previous and finish trophies fall
            // to rankDown.
            if (model.ReachLevel)
            {
                enterParameter = "rankLocked";
                exitParameter = "rankLocked";
            }
            else if(model.PreviousThropies < model.FinishThropies)
            {
                enterParameter = "rankUp";
                exitParameter = "rankUp";
            }
            else
            {
                enterParameter = "rankDown";
                exitParameter = "rankDown";
            }
            // The same bool parameter is used to enter and to leave the state.
            return AnimatorStateTween.FromBoolParameter(enterParameter, exitParameter, true);
        }

        /// <summary>
        /// Rebinds the bar to the finish league and the league after it, then places it at the
        /// stored intermediate value.
        /// </summary>
        private void UpdateLeftAndRightLeague()
        {
            SetupForLeagues(model.FinishLeague, leagueAfterFinish);
            progressBar.CurrentValue = middleThropies;
        }
    }

}
