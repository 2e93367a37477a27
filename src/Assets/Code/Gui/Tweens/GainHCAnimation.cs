/*
 * After initDelay, runs moveAnimation with the same parameters, then the shake, and reports
 * completion only when the shake has finished.
 */
using System;
using System.Collections;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class GainHCAnimation : TweenAnimation
    {
        [SerializeField]
        private float initDelay = 0;

        [SerializeField]
        private TweenAnimation moveAnimation;

        [SerializeField]
        private TweenAnimation shakeAnimation;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            var options = (ExpAnimationContentModel)parameters["options"];
            this.Wait(this.initDelay, () =>
                {
                    this.moveAnimation.Run(parameters, () =>
                        {
                            // onFinish is handed to the shake, so this animation counts as done
                            // only after both steps.
                            this.shakeAnimation.Run(parameters, onFinish);
                        });
                });
        }

    }
}
