/*
 * Runs a slot-machine reel of perk panels that scroll toward the last panel's position, wrap back
 * behind the next panel and refill with the next group of perks. Setup cuts the perk list into
 * groups and fills the panels, and StartAnimation shuffles and regroups, blocks input and tweens
 * every panel. StopAnimation and FinishAnimation both wait until minimalAnimationTime has passed
 * since the start. FinishAnimation only records the result; landing starts in
 * OnPerkAnimationFinished when the panel holding shuffledPerkSlot wraps, and OnFinish then passes
 * the result to the callback. Start caches positions and indexes that the animation relies on.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Animated
{
    public class GearPerkLotteryElement : MonoBehaviour, ISetupable<List<BasePerkModel>>
    {
        private static readonly int RELOAD_HASH = Animator.StringToHash("reload");
        private static readonly int STOP_HASH = Animator.StringToHash("stop");

        [SerializeField]
        GearPerkLotteryPanel[] slotPanels;

        [SerializeField]
        GearPerkLotteryPanel shuffledPerkPanel;

        [SerializeField]
        GearPerkSlotElementInjector shuffledPerkSlot;

        [Header("Animation settings")]
        [SerializeField]
        float animationVelocity = 1;

        [SerializeField]
        AnimationCurve perkAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        int slotPanelItemsCount = 5;

        [SerializeField]
        float minimalAnimationTime;

        [SerializeField]
        float finishAnimationTime = 0.3f;

        [SerializeField]
        AnimationCurve finishAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        AnimationCurve almostMythicalAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        Animator animator;

        List<BasePerkModel> model;

        /// <summary>
        /// Consecutive chunks of model of slotPanelItemsCount each; perks that do not fill a whole
        /// chunk are dropped.
        /// </summary>
        List<List<BasePerkModel>> groupedModel;

        /// <summary>
        /// Index of the group the next wrapping panel receives; it cycles through groupedModel.
        /// </summary>
        int nextGroupToSet = 0;

        Vector3 shuffledPerkPosition;

        Vector3[] initialPositions;
        Vector3 firstPerkPosition;
        Vector3 lastPerkPosition;
        Vector3 shuffledPanelPosition;

        /// <summary>
        /// The vertical spacing between neighbouring panels, taken from the first two initial
        /// positions, so Start needs at least two slot panels.
        /// </summary>
        Vector3 perksOffset;

        float startLotteryAnimationTime;

        /// <summary>
        /// waitingForFinish means a result is known and the reel should land at the next suitable
        /// wrap; finishing means the landing tweens are running and further wrap callbacks are
        /// ignored.
        /// </summary>
        bool waitingForFinish = false, finishing = false;

        GearWindowConfirmPopup.ChoosenPerkModel shuffledPerk;
        Action<GearWindowConfirmPopup.ChoosenPerkModel> onFinishCallback;

        Dictionary<GearPerkLotteryPanel, int> panelIndexes = new Dictionary<GearPerkLotteryPanel, int>();
        /// <summary>
        /// TweenManager handles keyed by panel, so a panel's running tween can be cancelled before
        /// it gets another one.
        /// </summary>
        Dictionary<GearPerkLotteryPanel, int> tweens = new Dictionary<GearPerkLotteryPanel, int>();

        public void Setup(List<BasePerkModel> model)
        {
            this.model = model;

            CreateGroupedModel();
            
            // Panels are filled in reverse: the last panel gets group 0 and the one before it gets
            // group 1, so there must be at least as many groups as panels.
            for (int i = slotPanels.Length - 1, j = 0; i >= 0; i--, j++)
            {
                slotPanels[i].Setup(groupedModel[j]);
            }

            // The first panel to wrap gets the group after those already shown: 3 panels and 5
            // groups start at 3, and 3 panels and 3 groups start at 0.
            nextGroupToSet = slotPanels.Length % (groupedModel.Count);
        }

        private void Start()
        {
            // Positions are cached so ResetPanelsPosition can put the panels back after a spin.
            this.initialPositions = Array.ConvertAll(slotPanels, p => p.gameObject.gameObject.transform.position);
            this.firstPerkPosition = initialPositions[0];
            this.lastPerkPosition = initialPositions[initialPositions.Length - 1];
            this.shuffledPanelPosition = shuffledPerkPanel.gameObject.transform.position;
            this.shuffledPerkPosition = shuffledPerkSlot.gameObject.transform.position;
            this.perksOffset = new Vector3(0, initialPositions[1].y - initialPositions[0].y);

            for (int i = 0; i < slotPanels.Length; i++)
            {
                // Lets GetNextPanel find a panel's neighbour by its array index.
                panelIndexes[slotPanels[i]] = i;
            }
        }

        internal void StartAnimation()
        {
            ShuffleModel();

            CreateGroupedModel();

            // Real time is used, so the minimal-duration check in
            // CallAfterAnimationCanBeTerminated does not depend on Time.timeScale.
            startLotteryAnimationTime = Time.realtimeSinceStartup;

            // Input stays blocked until StopAnimation or OnFinish unlocks it.
            Root.GetInstance().BlockInput();

            animator.SetTrigger(RELOAD_HASH);

            for (int i = 0; i < slotPanels.Length; i++)
            {
                startAnimation(slotPanels[i]);
            }
        }

        internal void StopAnimation(Action onStopped)
        {
            CallAfterAnimationCanBeTerminated(() =>
            {
                animator.SetTrigger(STOP_HASH);

                ResetPanelsPosition();
                Root.GetInstance().UnlockInput();
                onStopped();
            });
        }

        internal void FinishAnimation(ShuffledPerkModel perkModel, Action<GearWindowConfirmPopup.ChoosenPerkModel> onFinish)
        {
            CallAfterAnimationCanBeTerminated(() =>
            {
                this.shuffledPerk = new GearWindowConfirmPopup.ChoosenPerkModel(perkModel, shuffledPerkPosition);
                this.onFinishCallback = onFinish;

                // Nothing moves yet; landing begins in OnPerkAnimationFinished when the panel
                // holding shuffledPerkSlot next wraps.
                waitingForFinish = true;
            });
        }

        private void OnFinish()
        {
            ResetPanelsPosition();
            
            finishing = false;
            Root.GetInstance().UnlockInput();

            // The callback gets the perk together with the cached world position of
            // shuffledPerkSlot.
            onFinishCallback(shuffledPerk);
        }

        private void ResetPanelsPosition()
        {
            for (int i = 0; i < slotPanels.Length; i++)
            {
                var panel = slotPanels[i];
                CancelTween(panel);

                // Only x and y are restored, and the panel keeps its current z.
                panel.gameObject.transform.position = new Vector3(initialPositions[i].x, initialPositions[i].y, panel.gameObject.transform.position.z);   
            }
        }

        private void CancelTween(GearPerkLotteryPanel panel)
        {
            if (tweens.ContainsKey(panel))
            {
                TweenManager.Main.Cancel(tweens[panel]);
                tweens.Remove(panel);
            }
        }

        private void CreateGroupedModel()
        {
            this.groupedModel = new List<List<BasePerkModel>>();

            // Only full chunks are taken: 12 perks with 5 per panel give groups starting at 0 and
            // 5, and the last 2 perks are unused.
            for (int i = 0; i <= model.Count - slotPanelItemsCount; i += slotPanelItemsCount)
            {
                groupedModel.Add(model.GetRange(i, slotPanelItemsCount));
            }
        }

        private void ShuffleModel()
        {
            System.Random random = new System.Random();
            
            // Shuffles by sorting on one random key per element, and the result replaces the model
            // list.
            model = model.Select(v => new { i = random.Next(), v })
                .OrderBy(s => s.i)
                .Select(s => s.v)
                .ToList();
        }

        private void startAnimation(GearPerkLotteryPanel slot)
        {
            startAnimation(slot, lastPerkPosition, animationVelocity, perkAnimationDynamic);
        }

        private void startAnimation(GearPerkLotteryPanel slot, Vector3 targetPosition, float velocity, AnimationCurve animationCurve)
        {
            // The target takes the panel's own depth, so the distance and therefore the duration
            // depend only on x and y.
            targetPosition.z = slot.transform.position.z;
            float distance = Vector3.Distance(targetPosition, slot.gameObject.transform.position);
            // A panel already at its target goes straight to the finish handler. Otherwise the
            // duration is distance divided by velocity, so 4 units at velocity 2 take 2 seconds.
            if (distance == 0)
            {
                OnPerkAnimationFinished(slot);
            }
            else
            {
                tweens[slot] = TweenManager.Main.Add(
                slot.gameObject,
                () => OnPerkAnimationFinished(slot),
                new PositionTween(
                    TweenPositionMode.DallatoGlobal,
                    targetPosition,
                    distance / velocity,
                    true,
                    new TweenDelegates.TweenDynamicDelegate(animationCurve.Evaluate)
                    )
                );
            }
        }

        private void OnPerkAnimationFinished(GearPerkLotteryPanel slot)
        {
            // Once landing has begun, a panel that reaches its target stays where it is and is
            // neither wrapped nor refilled.
            if (finishing)
            {
                return;
            }

            slot.Setup(groupedModel[nextGroupToSet]);

            nextGroupToSet = (nextGroupToSet + 1) % (groupedModel.Count);

            // Wrap: the panel is placed one spacing behind the next panel in array order, taken
            // cyclically, so it re-enters at the back of the reel.
            slot.gameObject.gameObject.transform.position = GetNextPanel(slot).gameObject.transform.position - perksOffset;

            // Landing starts only when the panel that contains shuffledPerkSlot wraps, right after
            // that panel is refilled.
            if (waitingForFinish && slot.ContainsSlot(shuffledPerkSlot))
            {
                finishing = true;
                waitingForFinish = false;

                animator.SetTrigger(STOP_HASH);
                // The shuffled slot is overwritten with the chosen perk, so the reel comes to rest
                // on it.
                shuffledPerkSlot.Component.Setup(shuffledPerk.PerkModel);

                // Every panel moves by the offset that brings this panel to shuffledPanelPosition,
                // and the speed is chosen so the move lasts finishAnimationTime.
                Vector3 offset = shuffledPanelPosition - slot.gameObject.transform.position;
                float offsetMagnitude = offset.magnitude;
                float velocity = offsetMagnitude / finishAnimationTime;
                // When the slot after the chosen one holds a mythical perk, the separate
                // almost-mythical curve is used.
                AnimationCurve animatorCurve = slot.IsNextMythical(shuffledPerkSlot) ? almostMythicalAnimationDynamic : finishAnimationDynamic;

                foreach (GearPerkLotteryPanel panel in slotPanels)
                {
                    CancelTween(panel);

                    // A panel that is closer to lastPerkPosition than the offset length stops at
                    // lastPerkPosition instead of moving past it.
                    Vector3 panelTargetPosition = offset.magnitude < Vector3.Distance(panel.gameObject.transform.position, lastPerkPosition) ? panel.gameObject.transform.position + offset : lastPerkPosition;

                    startAnimation(panel, panelTargetPosition, velocity, animatorCurve);
                }

                // OnFinish runs on a timer after finishAnimationTime, because the tweens' own
                // completion callbacks are ignored while finishing is set.
                Timer.AddTask(new Action(OnFinish), finishAnimationTime);
            }
            else
            {
                // The panel is moved one frame's worth of travel past its wrapped spot before its
                // tween restarts.
                slot.gameObject.gameObject.transform.position = slot.gameObject.gameObject.transform.position - new Vector3(0, animationVelocity * Time.deltaTime);
                startAnimation(slot);
            }
        }

        private GearPerkLotteryPanel GetNextPanel(GearPerkLotteryPanel slot)
        {
            return slotPanels[(panelIndexes[slot] + 1) % slotPanels.Length];
        }

        private void CallAfterAnimationCanBeTerminated(Action onReadyToTerminate)
        {
            // Time left until minimalAnimationTime has passed since StartAnimation; for example, a
            // start at 10.0 with a minimum of 2 and a call at 11.5 delays the action by 0.5
            // seconds.
            float timeToWait = startLotteryAnimationTime + minimalAnimationTime - Time.realtimeSinceStartup;
            if (timeToWait < 0)
            {
                onReadyToTerminate();
            }
            else
            {
                Timer.AddTask(onReadyToTerminate, timeToWait);
            }
        }
    }
}
