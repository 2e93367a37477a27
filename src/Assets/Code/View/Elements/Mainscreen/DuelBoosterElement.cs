/*
 * Drives the duel booster panel: a three-way state, a countdown to the next booster, an anchor
 * progress bar and an arrival animation flag. The bar is set to the earned count on the first
 * update only. After that, updates just clamp it down and set its maximum, and a rise is animated
 * when AnimateProgressBar is called. A click shows a tooltip while anchors are short and always
 * raises clicked.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class DuelBoosterElement : UpdatableElement<DuelBoosterInfoModel>
    {
        [SerializeField]
        private DuelBoosterPanelStateSwitch stateSwitch;
        [SerializeField]
        private TimerTextContent timer;
        [SerializeField]
        private ProgressBar progressBar;
        [SerializeField]
        private Button button;
        [SerializeField]
        private ProgressBarAnimation progressBarAnimation;
        [SerializeField]
        private AdvancedAnimator hookAnimation;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TooltipElement tooltip;
        [SerializeField]
        private Widget icon;

        public event Action clicked;

        private bool initialized;
        
        private int targetEarnedAnchorsValue = -1;
        private Vector3 initIconPosition;

        protected override void OnModelUpdated()
        {
            if (!this.initialized) {
                this.Initialize();
            }

            // A booster ready to claim wins. Otherwise a positive amount means one is in hand, and
            // zero means awaiting.
            this.stateSwitch.Switch(this.model.IsReadyToClaim ? DuelBoosterPanelStateSwitch.State.BOOSTER_CLAIM : (this.model.Amount > 0 ? DuelBoosterPanelStateSwitch.State.BOOSTER_IN_HAND : DuelBoosterPanelStateSwitch.State.BOOSTER_AWAITING));
            this.timer.Timestamp = this.model.NextOneTimestamp;

            // Only lowers the bar immediately. Increases are left for AnimateProgressBar so they
            // can be animated.
            if (this.progressBar.CurrentValue >= model.EarnedAnchors) {
                this.progressBar.CurrentValue = model.EarnedAnchors;
            }

            if (this.model.IsReadyToClaim) {
                this.animator.SetBool("boosterArrived", true);
            } else {
                this.animator.SetBool("boosterArrived", false);
            }

            this.progressBar.MaxValue = this.model.RequiredAnchors;
        }

        private void Awake() {
            this.button.clicked += OnButtonClicked;
        }

        private void OnButtonClicked(Button button) {
            // The tooltip appears only while earned anchors are below the requirement. The clicked
            // event fires either way.
            if (this.model.EarnedAnchors < this.model.RequiredAnchors) {
                this.tooltip.Show();
            }

            if (this.clicked != null) {
                this.clicked.Invoke();
            }
        }

        /// <summary>
        /// The animation runs only when the bar differs from the earned count. The difference is
        /// passed as "count" alongside the bar animation; for example, 7 earned with the bar at 4
        /// gives a count of 3.
        /// </summary>
        public void AnimateProgressBar() {
            if (this.model.EarnedAnchors != this.progressBar.CurrentValue) {
                progressBarAnimation.TargetValue = this.model.EarnedAnchors;
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                int count = (int)(this.model.EarnedAnchors - this.progressBar.CurrentValue);
                hashtable["count"] = count;
                hashtable["progressBarAnim"] = progressBarAnimation;
                hookAnimation.Run(new Assets.Code.Gui.Tweens.AdvancedAnimator.RunOptions { Parameters = hashtable });
            }
        }

        /// <summary>
        /// Marks the panel initialized and snaps the bar to the earned count, so the first update
        /// shows the value without animating it.
        /// </summary>
        private void Initialize() {
            this.initialized = true;
            this.progressBar.CurrentValue = this.model.EarnedAnchors;
        }

    }
}
