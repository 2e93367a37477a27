/*
 * Base for minigame states: it caches the fishing manager's minigame model when the state is
 * created, and lets subclasses' OnUpdate run from Update only between a resume and the next pause.
 */
using UnityEngine;

using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Model.Minigame;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
    public abstract class MinigameState : State
    {
        private MinigameStateName stateName;

        /// <summary>
        /// Starts false, so OnUpdate is skipped until the first resume; a pause turns it off again.
        /// </summary>
        protected bool active;

        protected MinigameModel minigame;

        public MinigameState(MinigameStateName stateName)
            : base()
        {
            this.stateName = stateName;
        }

        protected override string TAG
        {
            get
            {
                return "MinigameState";
            }
        }

        public override string Name
        {
            get
            {
                // The state's name is the enum member's name as text.
                return stateName.ToString();
            }
        }

        protected override void OnCreateState()
        {
            base.OnCreateState();
            // Read once at creation, so a later change to the manager's minigame is not seen here.
            minigame = Game.FishingManager.Minigame;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            active = true;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            active = false;
        }

        void Update()
        {
            if (active)
            {
                OnUpdate();
            }
        }

        /// <summary>
        /// Empty by default; subclasses override it for their per-frame logic.
        /// </summary>
        protected virtual void OnUpdate()
        {

        }
    }
}
