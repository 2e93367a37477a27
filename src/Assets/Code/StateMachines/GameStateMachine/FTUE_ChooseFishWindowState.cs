/*
 * Tutorial step where the player picks a lure from the mini-step's available lures, resolved from
 * the backpack. Selecting one equips it through LureManager. On success the window is notified and
 * input is blocked. After a timer task, the state waits for the equipment, unlocks input and goes
 * back, and may also press cast on the main screen.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using System.Linq;
using Assets.Code.View.Windows;
using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_ChooseFishWindowState : AdvancedWindowState<FTUE_ChooseFishWindow, TutorialMiniStepModel, List<LureModel>>
    {
        protected override List<LureModel> ConvertStateModelToWindowModel(TutorialMiniStepModel ministep)
        {
            // Each id in AvailableLures is looked up with Backpack.GetLure, keeping the
            // mini-step's order.
            return ministep.AvailableLures.Select(l => Game.PlayerManager.Player.Backpack.GetLure(l)).ToList();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.lureSelected += OnLureSelected;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.lureSelected -= OnLureSelected;
        }

        private void OnLureSelected(LureModel lureModel)
        {
            Game.LureManager.EquipLure(lureModel.Id, true, () =>
            {
                window.NotifyEquiped(lureModel);
                OnLureEquiped();
            }, OnFail);
        }

        private void OnLureEquiped()
        {
            // Input stays blocked from here until the equipment callback in FinishState unlocks
            // it.
            global::Dallato.Root.GetInstance().BlockInput();
            Utils.Timer.AddTask(() =>
            {
                FinishState();
            }, 1f);
        }

        private void FinishState()
        {
            Game.EquipmentManager.WaitForEquipment(delegate
            {
                global::Dallato.Root.GetInstance().UnlockInput();
                OnBackButtonClicked();
                // When the tutorial asks for it, cast is pressed on the state that is now current,
                // which the code reads as FTUE_MainscreenWindowState.
                if(Game.TutorialManager.Tutorial.ChooseFishAfterCastButton)
                {
                    (Game.GameStateMachine.CurrentState as FTUE_MainscreenWindowState).OnCastButtonClicked();
                }
            });
        }

        private void OnFail()
        { }
    }
}
