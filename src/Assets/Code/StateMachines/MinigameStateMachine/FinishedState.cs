/*
 * Last minigame phase. It waits for the finish reply and then asks the fishing manager to finish
 * the minigame, a single time. When the outcome window closes, it resets the fishery animations,
 * disposes the minigame and removes this state.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.Enums;


namespace Assets.Code.StateMachines.MinigameStateMachine
{
    class FinishedState : MinigameState
    {
        bool windowShowed;

        public FinishedState() : base(MinigameStateName.FINISHED)
        {
        }

        protected override void OnStartState()
        {
            minigame.Update(MinigameStatus.FINISHED);
            base.OnStartState();
            // Runs one update immediately, so a reply that has already arrived is handled without
            // waiting a frame.
            OnUpdate();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Game.FishingManager.RegisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
        }

        protected override void OnPauseState()
        {
            Game.FishingManager.UnregisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
            base.OnPauseState();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            // The windowShowed flag ensures FinishMinigame is called only once, even though
            // OnUpdate keeps running.
            if (windowShowed == false && minigame.FinishReplyArrived)
            {
                windowShowed = true;
                Game.FishingManager.FinishMinigame();
            }
        }

        void OnOutcomeWindowClosed()
        {
            this.Game.FisheryManager.FisheryAnimationController.ResetAnimations();
            Game.FishingManager.DisposeMinigame();
            StateMachine.RemoveLastState();
        }
    }
}
