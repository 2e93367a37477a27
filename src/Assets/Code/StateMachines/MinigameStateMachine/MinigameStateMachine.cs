/*
 * State machine for one fishing minigame. StartMinigame pushes the rod-throwing state as its entry
 * point, and destroying the machine pops all states before the base teardown.
 */
using Assets.Code.Utils;
using UnityEngine;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;
using Assets.Code.Enums;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
    public class MinigameStateMachine : StateMachine
    {
        public MinigameStateMachine()
        {
        }

        public void StartMinigame()
        {
            AddState<RodThrowingState>();
        }

        protected override void OnDestroy()
        {
            // States are popped before base.OnDestroy, so their own stop and pause handling runs
            // while the machine still exists.
            PopAllStates();
            base.OnDestroy();
        }

        protected override string Tag
        {
            get
            {
                return "MinigameStateMachine";
            }
        }
    }
}
