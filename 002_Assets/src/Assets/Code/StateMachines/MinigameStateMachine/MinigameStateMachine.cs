using Assets.Code.Data;
using Assets.Code.ServerCommunicator;
using Assets.Code.Data.PrefabSounds;
using Assets.Code.Fishery;
using Assets.Code.Fishing;
using Assets.Code.Localization;
using Assets.Code.Logger;
using Assets.Code.Minigame;
using Assets.Code.Player;
using Assets.Code.Utils;
using Assets.Code.Utils.Httprequests;
using UnityEngine;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Managers;
using Assets.Code.Game;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Achievement;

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
