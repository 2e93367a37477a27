/*
 * Shows a short event's window and loads its ranking once. While the state is active it listens
 * for the window opening the ranking, asks the events manager for it, and passes the result to the
 * window.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;


namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ShortEventsWindowState : WindowState<ShortEventsWindow, ShortEventModel>
	{
		/// <summary>
		/// Set only once a ranking arrives, so later opens don't request it again.
		/// </summary>
		bool wasRankingDownloaded;

		public ShortEventsWindowState()
		{
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.rankingOpen += OnRankingOpen;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			// Mirrors the subscription made on resume, so each resume adds just one handler.
			window.rankingOpen -= OnRankingOpen;
		}

		void OnRankingOpen()
		{
			if (wasRankingDownloaded == false)
			{
				Game.EventsManager.GetShortEventRanking(stateModel, OnRankingDownloaded);
			}
		}

		void OnRankingDownloaded(ShortEventRankingModel ranking)
		{
			wasRankingDownloaded = true;
			window.SetupRanking(ranking);
		}
	}
}
