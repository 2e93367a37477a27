/*
 * After initDelay, spawns options.StarsCount copies of the star prefab at options.TimeBetweenStars
 * steps. Before each copy runs, its first tween's time is set to options.StartMoveTime. The shake
 * runs as each star finishes, and completion is reported once every star is done.
 */
using System;
using System.Collections;
using Assets.Code.Model.Content;
using UnityEngine;
using Assets.Code.View.Elements;
namespace Assets.Code.Gui.Tweens
{
    public class GainExpAnimation : TweenAnimation
    {
        [SerializeField]
        private float initDelay = 0;

        [SerializeField]
        private TweenAnimation starAnimationPrefab;

        [SerializeField]
        private TweenAnimation shakeAnimation;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            // parameters["options"] must be an ExpAnimationContentModel, or the cast throws.
            var options = (ExpAnimationContentModel)parameters["options"];

            this.Wait(this.initDelay, () =>
                {
                    // The star prefab must be a PositionAnimation with at least one tween, because
                    // BeforeAnimation casts it and indexes Tweens[0].
                    this.RunOtherAnimationMultipleTimes(new RunAnimationMultipleTimesOptions()
                    {
                        Count = options.StarsCount,
                        Order = RunAnimationMultipleTimesOptions.OrderMode.FixedTimeSteps,
                        TimeBetweenAnimations = options.TimeBetweenStars,
                        Creation = RunAnimationMultipleTimesOptions.CreationMode.Instantiate,
                        TargetAnimation = this.starAnimationPrefab,
                        AfterAnimation = (index, anim) =>
                        {
                            // Whether later stars shake again depends on the shake component's
                            // onlyOnce setting. If it is set, only the first Run actually plays.
                            this.shakeAnimation.Run();
                        },
                        BeforeAnimation = (index, anim) =>
                            {
                                (anim as PositionAnimation).Tweens[0].Time = options.StartMoveTime;
                            },
                    }, onFinish);
                });
        }
    }
}
