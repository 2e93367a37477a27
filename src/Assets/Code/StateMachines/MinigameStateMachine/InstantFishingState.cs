/*
 * Minigame phase that skips the fight. It speeds up the fishery animation, and once the fish is
 * loaded it records a success, requests the end of fishing and replaces itself with the pull-out
 * state.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Model;
using Assets.Code.Enums;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
    class InstantFishingState : MinigameState
    {
        public InstantFishingState() : base(MinigameStateName.INSTANT_FISHING)
        {
        }

        protected override void OnCreateState()
        {
            base.OnCreateState();
        }

        protected override void OnStartState()
        {
            minigame.Update(MinigameStatus.INSTANT_FISHING);
            base.OnStartState();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            this.Game.FisheryManager.FisheryAnimationController.SpeedUp();
        }

        protected override void OnUpdate()
        {
            // Polled every frame. Nothing happens until FishLoaded becomes true.
            if (minigame.FishLoaded == true)
            {
                minigame.Finished(MinigameResult.SUCCESS);

                Game.FishingManager.RequestFinishFishing();

                ChangeStateAndRemoveMeFromHistory<PullOutState>();
            }
        }
    }
}
