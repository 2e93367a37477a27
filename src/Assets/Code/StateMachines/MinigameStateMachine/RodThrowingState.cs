/*
 * Handles the rod throw. On start it sets the status and requests the start of fishing. While
 * active, it listens for rod-thrown and line-thrown events, registering on resume and
 * unregistering on pause so that handlers stay paired.
 */
using System;

using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
	class RodThrowingState : MinigameState
	{
		private Counter counter;

		public RodThrowingState() : base(MinigameStateName.ROD_THROWING)
		{
			// The counter is sized 2, matching the two throw events that each call Count. Its
			// completion handler moves on to WaitForCatchState.
			counter = new Counter(2);
			counter.counterCompletedEvent += OnAllThrown;
		}

		protected override void OnStartState()
		{
			minigame.Update(MinigameStatus.ROD_THROWING);
			Game.FishingManager.RequestStartFishing();
			
			base.OnStartState();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			Game.FishingManager.RegisterOnRodThrownListener(OnRodThrown);
			Game.FishingManager.RegisterOnLineThrownListener(OnLineThrown);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			Game.FishingManager.UnregisterOnRodThrownListener(OnRodThrown);
			Game.FishingManager.UnregisterOnLineThrownListener(OnLineThrown);
		}

		protected void OnRodThrown()
		{
			counter.Count();
		}

		protected void OnLineThrown()
		{
			counter.Count();
		}

		protected void OnAllThrown()
		{
			ChangeStateAndRemoveMeFromHistory<WaitForCatchState>();
		}
	}
}
