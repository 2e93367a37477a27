/*
 * Hides its object for initDelay, then shows it and spawns parameters["count"] copies of the hook
 * prefab at timeBetweenAnimations steps. Each copy runs the shake and hides itself when it
 * finishes. Once all copies have finished, it reports completion and then starts the
 * ProgressBarAnimation passed in parameters["progressBarAnim"].
 */
using System;
using System.Collections;
using UnityEngine;
namespace Assets.Code.Gui.Tweens
{
    public class GainAnchorsTween : TweenAnimation
    {

        [SerializeField]
        private TweenAnimation hookAnimationPrefab;

        [SerializeField]
        private TweenAnimation shakeAnimation;

        [SerializeField]
        private float initDelay = 1.5f;

        [SerializeField]
        private float timeBetweenAnimations = 0.5f;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            // The object stays inactive during the initial wait. The wait tween is still added for
            // it.
            gameObject.SetActive(false);

            Wait(this.initDelay, () =>
                {
                    this.gameObject.SetActive(true);

                    //generate hooks
                    this.RunOtherAnimationMultipleTimes(new RunAnimationMultipleTimesOptions()
                    {
                        Count = (int)parameters["count"],
                        Order = RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps,
                        TimeBetweenAnimations = this.timeBetweenAnimations,
                        Creation = RunAnimationMultipleTimesOptions.CreationMode.Instantiate,
                        TargetAnimation = this.hookAnimationPrefab,
                        AfterAnimation = (index, anim) =>
                    {
                        // The instantiated copy is also destroyed right after this callback, in
                        // TweenAnimation.AfterAnimation.
                        this.shakeAnimation.Run();
                        anim.gameObject.SetActive(false);
                    },
                        BeforeAnimation = (index, anim) => { anim.gameObject.SetActive(true); },
                    }, () =>
                   {
                       //animation is done
                       onFinish();
                       // parameters must hold "count" as an int and "progressBarAnim" as a
                       // ProgressBarAnimation, or the casts throw. Completion is reported before
                       // the progress bar animation starts.
                       var progressAnim = (ProgressBarAnimation)parameters["progressBarAnim"];
                       progressAnim.Run();
                   });
                });
        }
    }
}
