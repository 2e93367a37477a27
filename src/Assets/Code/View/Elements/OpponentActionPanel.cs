/*
 * Shows a duel opponent's fishing results one at a time. The opponent-action event starts the
 * display unless a result is already on screen. Each step pops the next queued action from the
 * model. A success shows the fish and its bonuses, a failure shows the fail state, and a timer
 * then runs the same step again for the next action. When nothing is left, the panel returns to
 * the fishing or idle status and hides the fish panel and bonuses.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class OpponentActionPanel : SetupableElement<DuelModel>
    {
        /// <summary>
        /// Added to each display time: an OpponentFishShowTime of 3 keeps a catch on screen for 3.2
        /// seconds.
        /// </summary>
        private const float ANIMATION_TIME = 0.2f;
        [SerializeField]
        private ContestOpponentFishingStatusStateSwitch fishingDoneStateSwitch;
        [SerializeField]
        private ElementVisibilityStateSwitch fishPanelStateSwitch;

        [SerializeField]
        private ContestFishThumbailElementInjector fish;
        [SerializeField]
        private PerkInRealTimePanelInjector[] bonuses;

        private int timerTaskId;
        /// <summary>
        /// True while a result is on screen. Events that arrive then are not handled at once; the
        /// timer's next step pops any waiting action.
        /// </summary>
        private bool isDuringShowResult;

        protected override void OnModelChanged()
        {
        }

        /// <summary>
        /// Removes the pending task so the timer does not call back into a destroyed panel.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            Timer.RemoveTask(timerTaskId);
        }

        protected override void OnAttach(DuelModel model)
        {
            base.OnAttach(model);

            model.opponetFishingAction += OnOpponentFishingAction;
        }

        protected override void OnDetach(DuelModel model)
        {
            base.OnDetach(model);

            model.opponetFishingAction -= OnOpponentFishingAction;
        }

        void OnOpponentFishingAction()
        {
            if (!isDuringShowResult)
            {
                TryChangeState();
            }
        }

        void TryChangeState()
        {
            // Cancels any pending task first, so at most one timed step is ever waiting.
            Timer.RemoveTask(timerTaskId);

            OpponentFishingAction action = model.PopOpponentFishingAction();

            // An empty queue ends the sequence and allows the next event to start a new one.
            if (action == null)
            {
                isDuringShowResult = false;

                fishPanelStateSwitch.Visible = false;
                fishingDoneStateSwitch.Switch(model.IsOpponentFishing ? ContestOpponentFishingStatusStateSwitch.State.FISHING : ContestOpponentFishingStatusStateSwitch.State.BASIC);

                bonuses.ForEach(b => b.Component.Hide());
            }
            else
            {
                isDuringShowResult = true;

                if (action.Success)
                {
                    fishingDoneStateSwitch.Switch(ContestOpponentFishingStatusStateSwitch.State.FISHING_END);
                    fishPanelStateSwitch.Visible = true;

                    fish.Component.Setup(action);
                    SetupBonuses(action.Bonuses);

                    timerTaskId = Timer.AddTask(TryChangeState, model.Settings.OpponentFishShowTime + ANIMATION_TIME);
                }
                else
                {
                    fishingDoneStateSwitch.Switch(ContestOpponentFishingStatusStateSwitch.State.FISHINH_FAIL);
                    fishPanelStateSwitch.Visible = false;

                    timerTaskId = Timer.AddTask(TryChangeState, model.Settings.OpponentShowFishingFailTime + ANIMATION_TIME);
                }
            }
        }

        /// <summary>
        /// Slots beyond the bonus count are hidden and bonuses beyond the slot count are dropped.
        /// With 4 slots and 2 bonuses, slots 0 and 1 are set and 2 and 3 are hidden.
        /// </summary>
        private void SetupBonuses(List<OpponentFishingAction.BonusModel> models)
        {
            for (int i = 0; i < bonuses.Length; i++)
            {
                if (i < models.Count)
                {
                    bonuses[i].Component.Setup(models[i]);
                }
                else
                {
                    bonuses[i].Component.Hide();
                }
            }
        }
    }
}
