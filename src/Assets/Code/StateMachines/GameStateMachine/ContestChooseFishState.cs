/*
 * Runs the duel fish-selection window and moves to ContestMainscreenState once the choose
 * animation has finished and the duel has started. The window model lists the duel's fish as lures
 * from the player's backpack, each with its championship flag and any fish perk from the current
 * fishery gear. A choice can come from the player, from DuelsManager, or already be set in the
 * DuelInitModel. If it arrives before the window exists, it is held in fishToSelect and applied on
 * start. Both back buttons do nothing in this state.
 */
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System;
using System.Diagnostics.CodeAnalysis;
using Action = System.Action;

namespace Assets.Code.StateMachines.GameStateMachine
{
    [SuppressMessage("ReSharper", "RedundantBaseQualifier")] //pro jistotu aby se nezapomenulo na base
    public class ContestChooseFishState : AdvancedWindowState<ContestChooseFishWindow, DuelInitModel, ContestChooseFishWindow.Model>
    {
        private bool initialized;
        private FishContentModel fishToSelect;

        /// <summary>
        /// Completes after two Count calls, one from selectAnimationFinished and one from
        /// OnDuelStarted, and then runs DoStartDuel.
        /// </summary>
        private Counter finishCounter = new Counter(2); //choose animation and duel started

        protected override ContestChooseFishWindow.Model ConvertStateModelToWindowModel(DuelInitModel stateModel)
        {
            var model = new ContestChooseFishWindow.Model
            {
                Elements = stateModel.Fish.ConvertAll(
                              fish => ConvertSingle(fish)),
                Timestamp = stateModel.TimeToChoose
            };

            return model;
        }

        private ContestChooseFishWindow.SingleElementModel ConvertSingle(DuelFishModel model)
        {
            return new ContestChooseFishWindow.SingleElementModel
            {
                Lure = Game.PlayerManager.Player.Backpack.GetLure(model.Fish.Lure.Id),
                InChampionship = model.IsInChampionship,
                Perk = Game.FisheryManager.CurrentFisheryModel.GearModel.Perks.FirstOrDefault(p => p.PerkModel.Type == GearPerkType.FISH && p.PerkModel.Fish == model.Fish)
            };
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            // Applies a choice that arrived while the window did not exist yet.
            if (fishToSelect != null)
            {
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(fishToSelect.Lure.Id));
            }
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.selectAnimationFinished += finishCounter.Count;
            // The counter handlers are wired before any preset choice from the init model is
            // applied below.
            finishCounter.counterCompletedEvent += DoStartDuel;

            if (stateModel.ChoosenFish != null)
            {
                OnFishSelected(stateModel.ChoosenFish);
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            
            // The manager callbacks and the lure handler are registered only on the first resume.
            // Pausing does not remove them.
            if (!initialized)
            {
                Game.DuelsManager.OnDuelStarted(OnDuelStarted);
                window.lureSelected += OnUserSelectedLure;
                Game.DuelsManager.OnFishSelected(OnFishSelected);
                initialized = true;
            }
        }

        private void OnUserSelectedLure(LureModel lureModel, uint slotId)
        {
            // Sends the fish id and slot to the duels manager. The visible choice is made when the
            // selection comes back through OnFishSelected.
            Game.DuelsManager.ChooseFish(lureModel.Fish.Id, slotId);
        }

        private void OnFishSelected(FishContentModel model)
        {
            // Any open popups are closed before the choice is shown.
            Game.GameStateMachine.CloseAllPopupStates();
            if (window != null)
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(model.Lure.Id));
            else
                fishToSelect = model;
        }

        private void OnDuelStarted()
        {
            // The handler unsubscribes from onDuelStarted before counting.
            Game.DuelsManager.onDuelStarted -= OnDuelStarted;
            finishCounter.Count();
        }

        private void DoStartDuel()
        {
            // Replaces this state with the contest main screen, set up from the duels manager's
            // current model.
            Game.GameStateMachine.PopAndAddState<ContestMainscreenState>("local:hide", "").Setup(Game.DuelsManager.Model);
        }

        #region Back Button Handler
        //u tohoto state se zakazuje backbutton
        public override void OnNativeBackButtonClicked()
		{
			//nothing todo
		}

        /// <summary>
        /// The in-window back button is also overridden as empty, so neither back path leaves the
        /// selection.
        /// </summary>
        protected override void OnBackButtonClicked()
        {
            //nothing todo
        }
        #endregion
    }
}
