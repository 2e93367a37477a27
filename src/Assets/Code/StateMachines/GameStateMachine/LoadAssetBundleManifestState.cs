/*
 * Loads the asset bundle manifest at start. Once the manager reports it loaded, the state logs the
 * step and moves to the Hello state, dropping itself from history.
 */
using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LoadAssetBundleManifestState : GameState {

		protected override void OnStartState() {
			base.OnStartState();
			
			// Subscribing before the load starts means a completion raised during the call is
			// still caught.
			Game.AssetManager.assetBundleManifestLoaded += OnAssetBundleManifestLoaded;
			Game.AssetManager.LoadAssetBundleManifest();
		}

		protected override void OnStopState() {
			Game.AssetManager.assetBundleManifestLoaded -= OnAssetBundleManifestLoaded;
			
			base.OnStopState();
		}

		private void OnAssetBundleManifestLoaded() {
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.ManifestLoaded);
			ChangeStateAndRemoveMeFromHistory<HelloState>();
		}

	}

}
