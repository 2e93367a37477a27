/*
 * Configures and initializes the Google Play Games platform when the component wakes, without a
 * server auth code, logs debug output outside production, and signs the player out on destroy.
 */
namespace Assets.Code.Managers
{
	using GooglePlayGames;
	using GooglePlayGames.BasicApi;
    using UnityEngine;

	public class GooglePlayServicesManager : AbstractGameManager
	{
		private const string TAG = "GooglePlayServicesManager";

		private void Awake()
        {
			PlayGamesClientConfiguration configuration = new PlayGamesClientConfiguration.Builder()
				.RequestServerAuthCode(false)
				.Build();

			PlayGamesPlatform.InitializeInstance(configuration);

			PlayGamesPlatform.DebugLogEnabled = !Config.ProductionEnvironment;
		}

		protected override void OnDestroy()
		{
			PlayGamesPlatform.Instance.SignOut();
		}
	}
}
