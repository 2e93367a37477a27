/*
 * Top-level state machine for the game's screens. It picks the first state at start, pushes popup
 * and error states on request and forwards the native back button to the current state. It also
 * schedules window sorting before and after every state-change animation. The initialized event
 * fires when the wait-for-assets state starts.
 */
using System;
using Assets.Code.Enums;
using UnityEngine;
using Assets.Code.StateMachines.CoreStateMachine;

namespace Assets.Code.StateMachines.GameStateMachine {

	public class GameStateMachine : StateMachine {

		public event Action initialized;

		public override void OnGameStarted() {
			// Production goes straight to connecting with the default config, while other
			// environments first show a config chooser.
			if (Config.ProductionEnvironment) {
				Game.ConfigManager.ChooseDefaultConfig();
				AddState<StartGameConnectToServerState>();
			} else {
				AddState<ChooseConfigState>();
			}
		}

		public void ShowOkPopup(String title, String description, Action okButtonClicked = null) {
			AddState<OkPopupState>().Setup(title, description, okButtonClicked);
		}

		public void ShowOkCancelPopup(String title, String description, Action<Boolean> onButtonClicked = null) {
			AddState<OkCancelPopupState>().Setup(title, description, onButtonClicked);
		}

		public void ShowInsufficientResourcesPopup(Action onButtonClicked) {
			ShowOkPopup("insufficient_resources_popup_title", "insufficient_resources_popup_description", onButtonClicked);
		}

		public void ShowCrashPopup(String title, String description, Action<Boolean> onButtonClicked = null) {
			AddState<CrashPopupState>().Setup(title, description, onButtonClicked);
		}

		public void ShowSessionSuperseded() {
			// A wait-for-catch state on top is removed first, so the notice replaces it rather
			// than stacking on it.
			if (CurrentState is MinigameWaitForCatchState) {
				RemoveLastState();
			}

			AddState<SessionSupersededState>();
		}

		public void ShowServerShutdown(Boolean restartAfterClose) {
			if (CurrentState is MinigameWaitForCatchState) {
				RemoveLastState();
			}

			AddState<ServerShutdownState>().Setup(restartAfterClose);
		}

		public void SignalConnectionLost() {
			AddState<ReconnectWithServerState>();
		}

		public void OnNativeBackButtonClicked() {
			// Back is ignored during the tutorial, while the throbber is shown, or when no state
			// is current.
			if (this.CurrentGameState != null && Game.TutorialManager.IsInTutorial == false && Game.WindowManager.IsThrobberShown == false) {
				this.CurrentGameState.OnNativeBackButtonClicked();
			}
		}

		public void BackToMainscreen(Boolean allowContestMainscreen = true) {
			Game.GameStateMachine.PopManyStates(state => state is MainscreenWindowState || state is FTUE_MainscreenWindowState || (allowContestMainscreen && state is ContestMainscreenState));
		}

		/// <summary>
		/// The handlers are cleared after the call, so later calls do nothing until someone
		/// subscribes again.
		/// </summary>
		internal void OnWaitForAssetsStateStarted() {
			if (initialized != null) {
				initialized();
				initialized = null;
			}
		}

		protected override string Tag { get { return "GameStateMachine"; } }

		/// <summary>
		/// This is a direct cast, so a current state that is not a GameState throws
		/// InvalidCastException.
		/// </summary>
		private GameState CurrentGameState { get { return (GameState) CurrentState; }}

		protected override void BeforeChangeStateAnimation() {
			base.BeforeChangeStateAnimation();
			Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
		}

		protected override void AfterChangeStateAnimation() {
			base.AfterChangeStateAnimation();
			Game.WindowManager.ScheduleSortWindows(WindowLayer.WINDOW);
		}
	}

}
