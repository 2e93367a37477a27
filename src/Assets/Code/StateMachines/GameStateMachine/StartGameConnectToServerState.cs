/*
 * Connection step run at game start, on top of the shared connect-to-server state. Once connected
 * it logs an analytics starting event, runs the base connection handling and moves on to loading
 * the asset bundle manifest.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;


namespace Assets.Code.StateMachines.GameStateMachine
{
	public class StartGameConnectToServerState : AbstractConnectToServerState
	{
		public StartGameConnectToServerState() : base()
		{
		}

		protected override void OnConnected()
		{
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.Connected);
			base.OnConnected();

			// Replaces this state with the manifest loading state and drops it from history, so
			// navigating back never lands on the connection step again.
			ChangeStateAndRemoveMeFromHistory<LoadAssetBundleManifestState>();
		}
	}
}
