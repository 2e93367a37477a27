/*
 * Shows one short event as a tile with its title, its icon, and a countdown to either its start or
 * its end, depending on status. The UpdatableElement base calls OnModelUpdated once a model is
 * set. The owning panel calls CheckStatusChange separately, so the gain animation plays only when
 * it is asked for. Button presses are forwarded through clicked with the current model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ShortEventSimpleElement : UpdatableElement<ShortEventModel>
    {
        [SerializeField]
        private LockitTextContent nameText;

        [SerializeField]
        private TimerTextContent timeToEnd;

        [SerializeField]
        private TimerTextContent timeToStart;

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;

        [SerializeField]
        private Button button;

        [SerializeField]
        Animator animator;

        [SerializeField]
        private LockitTextContent thresholdName;

        [SerializeField]
        private AssetBundleSpriteQuadContent tresholdIcon;

        [SerializeField]
        private ToggleStateSwitch startedStateSwitch;

        public event Action<ShortEventModel> clicked;

        void Awake()
        {
            // Subscribed once in Awake, and the handler reads the model at click time, so later
            // model updates need no resubscription.
            button.clicked += OnClicked;
        }

        protected override void OnModelUpdated()
        {
            nameText.Text = model.Title;
            icon.AssetBundleEntryModel = model.Icon;

            // Only Approaching counts as not started. Every other status takes the started branch
            // and counts down to EndTime, so each update sets exactly one of the two timers.
            if (model.Status == ShortEventModel.EventStatus.Approaching)
            {
                startedStateSwitch.Switch(false);
                timeToStart.Timestamp = model.StartTime.Timestamp;
            }
            else
            {
                startedStateSwitch.Switch(true);
                timeToEnd.Timestamp = model.EndTime.Timestamp;
            }
        }

        private void OnClicked(Button button)
        {
            if (clicked != null)
            {
                clicked(model);
            }
        }

        public void CheckStatusChange()
        {
            // PointsGain fires the plain progress trigger. ThreesholdGain first fills the
            // threshold name, colour and icon from LastChangedThreshold, so the animation has the
            // reached threshold to show. Any other value plays nothing.
            if (model.ProgressChange == ShortEventProgressChange.PointsGain)
            {
                animator.SetTrigger("progress");
            }
            else if (Model.ProgressChange == ShortEventProgressChange.ThreesholdGain)
            {
                thresholdName.Text = model.LastChangedThreshold.TranslationId;
                thresholdName.Color = model.LastChangedThreshold.Color;
                tresholdIcon.AssetBundleEntryModel = model.LastChangedThreshold.Icon;
                animator.SetTrigger("treshold");
            }
        }
    }
}
