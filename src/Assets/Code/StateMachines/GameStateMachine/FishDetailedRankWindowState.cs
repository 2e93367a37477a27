/*
 * Shows the detailed ranking for one fish, identified by the string state model. Input is blocked
 * in Awake and unlocked on start. The initial position can be set before or after the window
 * exists: it is applied directly, or stored and applied in OnStartState. Close, back and native
 * back are ignored until the ranking reply has filled the window; after that they raise closed and
 * then close.
 */
using System;
using UnityEngine;
using Assets.Code.Model.Ranking;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FishDetailedRankWindowState:WindowState<FishDetailedRankWindow, string>
	{
		public Action closed;
        public Action animationStart;
        /// <summary>
        /// Nullable so that "no position requested" is distinct from any Vector3; checked in
        /// OnStartState.
        /// </summary>
        private Vector3? initialPosition;
        private bool isRankingLoaded;
        private bool standardInitialPosition;

        private void Awake()
        {
            global::Dallato.Root.GetInstance().BlockInput();
        }

        public void SetupInitialPosition(Vector3 position)
        {
            if(window != null)
            {
                window.SetupInitialPosition(position);
            }
            else
            {
                initialPosition = position;
            }
        }

        public void SetupStandardInitialPosition()
        {
            if(window != null)
            {
                window.SetupStandardInitialPosition();
            }
            else
            {
                standardInitialPosition = true;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            global::Dallato.Root.GetInstance().UnlockInput();
            if(initialPosition != null)
            {
                window.SetupInitialPosition(initialPosition.Value);
            }
            // If both kinds of position were requested before start, the explicit position is
            // applied first and the standard one after it.
            if(standardInitialPosition)
            {
                window.SetupStandardInitialPosition();
            }
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            Game.FishRankingManager.GetRecordsForSingleFish(stateModel, OnRankingReply);
        }

        private void OnRankingReply(SingleFishRankingModel ranking)
        {
            window.SetupRanking(ranking);
            isRankingLoaded = true;
            // animationStart is raised only after the ranking is in the window and isRankingLoaded
            // is set.
            if(animationStart != null)
            {
                animationStart();
            }
        }

        protected override void OnCloseButtonClicked ()
		{
            if(isRankingLoaded == false) { return; }

			if(closed != null)
			{
                closed();
			}

		    base.OnCloseButtonClicked ();
		}

        protected override void OnBackButtonClicked()
        {
            OnCloseButtonClicked();
        }

        public override void OnNativeBackButtonClicked()
        {
            OnCloseButtonClicked();
        }
	}
}
