/*
 * Shows a championship ranking that can switch between the current and the previous championship.
 * The ranking is downloaded on start. Each download stores both models and two timestamps, then
 * schedules the next download for when the current championship finishes, or for when the next one
 * starts if none is running. The pending timer task is removed on stop and before each reschedule.
 * Resume and pause add and remove the window, duel and arrow-key handlers. The first download can
 * also push the championships introduction tutor.
 */
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipWindowState : AdvancedWindowState<ChampionshipWindow, ChampionshipWindow.Model>
	{
		/// <summary>
		/// Id of the pending ranking refresh task. It holds Timer.UNINITIALIZED_TASK_ID until the
		/// first schedule.
		/// </summary>
		private int refreshRankingTimerId = Timer.UNINITIALIZED_TASK_ID;
		/// <summary>
		/// Timestamps on the Timer.TimeFromStart scale. A value of zero or less means there is no
		/// such moment to wait for.
		/// </summary>
		private float currentChampionshipFinishTimestamp;
		private float nextChampionshipTimestamp;

		private ChampionshipModel currentChampionshipModel;
		private ChampionshipModel previousChampionshipModel;

		/// <summary>
		/// Selects which model championshipModel returns: true for the current championship, false
		/// for the previous one. The window's two tabs toggle it.
		/// </summary>
		private bool current = true;

		private ChampionshipModel championshipModel
		{
			get
			{
				return current ? currentChampionshipModel : previousChampionshipModel;
			}
		}

		/// <summary>
		/// Limits the introduction tutor to at most once per state instance, even though every
		/// download checks for it again.
		/// </summary>
		private bool introductionShown;

		/// <summary>
		/// Reads championshipModel, so the window model follows the current/previous toggle.
		/// </summary>
		protected override ChampionshipWindow.Model ConvertStateModelToWindowModel()
		{
			return new ChampionshipWindow.Model
			{
				ChampionshipModel = championshipModel,
				CurrentChampionshipFinishTimestamp = currentChampionshipFinishTimestamp,
				NextChampionshipStartTimestamp = nextChampionshipTimestamp
			};
		}

		protected override void OnStartState()
		{
			base.OnStartState();
			// Downloads the ranking only on start, not on each resume. Later downloads come from
			// the scheduled timer task.
			RefreshRanking();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.showRewards += OnShowRewards;
			window.duelClicked += OnDuelClicked;
			window.showCurrentChampionship += ShowCurrentChampionships;
			window.showPreviousChamionship += ShowPreviousChampionships;

			Game.DuelsManager.onMatchStarted += OnMatchStarted;

			Game.KeyboardManager.onClicked(KeyCode.LeftArrow).Add(MoveRankingFullyLeft);
			Game.KeyboardManager.onClicked(KeyCode.RightArrow).Add(MoveRankingFullyRight);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.showRewards -= OnShowRewards;
			window.duelClicked -= OnDuelClicked;
			window.showCurrentChampionship -= ShowCurrentChampionships;
			window.showPreviousChamionship -= ShowPreviousChampionships;

			Game.DuelsManager.onMatchStarted -= OnMatchStarted;

			Game.KeyboardManager.onClicked(KeyCode.LeftArrow).Remove(MoveRankingFullyLeft);
			Game.KeyboardManager.onClicked(KeyCode.RightArrow).Remove(MoveRankingFullyRight);
		}

		protected override void OnStopState()
		{
			// Cancels the pending refresh so that RefreshRanking is not called after this state
			// stops.
			Timer.RemoveTask(refreshRankingTimerId);
			base.OnStopState();
		}

		private void OnChampionshipRankingDownloaded(ChampionshipModel previousChampionship, ChampionshipModel currentChampionship, float currentChampionshipFinishTimestamp, float nextChampionshipTimestamp)
		{
			previousChampionshipModel = previousChampionship;
			currentChampionshipModel = currentChampionship;

			// Drops any earlier scheduled refresh before rescheduling, so no more than one refresh
			// is pending.
			Timer.RemoveTask(refreshRankingTimerId);

			this.currentChampionshipFinishTimestamp = currentChampionshipFinishTimestamp;
			this.nextChampionshipTimestamp = nextChampionshipTimestamp;

			// The delay is the absolute timestamp minus the current timer time. For example, a
			// finish at 500 with TimeFromStart at 320 refreshes in 180. A running championship
			// takes precedence over the next start. If both values are zero or less, nothing is
			// scheduled.
			if (currentChampionshipFinishTimestamp > 0)
			{
				refreshRankingTimerId = Timer.AddTask(RefreshRanking, currentChampionshipFinishTimestamp - Timer.TimeFromStart);
			} else if (nextChampionshipTimestamp > 0) {
				refreshRankingTimerId = Timer.AddTask(RefreshRanking, nextChampionshipTimestamp - Timer.TimeFromStart);
			}

			SetupWindow();

			var championshipsIntroductionModel = Game.WindowIntroductionManager.GetChampionshipsIntroductionModel();
			// Requires a model from the introduction manager with TimesToShow above zero, and no
			// tutor shown yet by this instance.
			if (!introductionShown && championshipsIntroductionModel != null && championshipsIntroductionModel.TimesToShow > 0)
			{
				// Pushes the tutor on top of this state with a single translation id, rather than
				// replacing this state.
				Game.GameStateMachine.AddState<TutorWindowState>()
					.Setup(championshipsIntroductionModel.Character, new System.Collections.Generic.List<string>{ championshipsIntroductionModel.TranslationId }, false);
				Game.WindowIntroductionManager.WindowIntroducted(championshipsIntroductionModel);

				introductionShown = true;
			}
		}

		private void OnShowRewards()
		{
			// Uses the championship selected by the current flag, so the previous tab lists the
			// previous championship's rewards.
			ChangeState<ChampionshipRewardsWindowState>().Setup(championshipModel.Rewards.Select(reward => new ChampionshipRewardModel(reward)).ToList());
		}

		private void OnDuelClicked()
		{
			Game.DuelsManager.StartMatching(window.ShowDuelLockedTooltip);
		}

		private void OnMatchStarted()
		{
			// The opponent search opens in response to the duels manager's match event, not
			// directly from the duel button.
			Game.GameStateMachine.AddState<SearchForOpponentState>();
		}

		private void RefreshRanking()
		{
			Game.ChampionshipManager.GetCurrentChampionshipRanking(OnChampionshipRankingDownloaded);
		}

		private void ShowCurrentChampionships()
		{
			current = true;
			SetupWindow();
		}

		private void ShowPreviousChampionships()
		{
			current = false;
			SetupWindow();
		}

		/// <summary>
		/// The left and right arrow keys move the ranking fully to one side: true for left, false
		/// for right.
		/// </summary>
		private void MoveRankingFullyLeft()
		{
			window.MoveRankingFully(true);
		}

		private void MoveRankingFullyRight()
		{
			window.MoveRankingFully(false);
		}
	}
}
