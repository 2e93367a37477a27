/*
 * Starts crash and exception reporting by creating a child object with a HockeyAppWrapper
 * configured from Config. It also exposes the logger's directory, current log, file naming and a
 * duplicate-error delay for that wrapper to read.
 */
namespace Assets.Code.Managers
{
	using global::Assets.Code.Utils;
	using global::Assets.Code.Utils.HockeyApp;
    using UnityEngine;

	public class HockeyAppManager : AbstractGameManager {


		[SerializeField]
        private int minDuplicatedErrorLogDelaySeconds = 300;

        public string LogDirectory {
            get {
                return this.Game.LoggerManager.LogDirectory;
            }
        }

        public string CurrentLog {
            get {
                return this.Game.LoggerManager.CurrentLog;
            }
        }

        public string CreateLogFileName(string baseLogFilename, string logFileExtension) {
            return Game.LoggerManager.CreateLogFileName(baseLogFilename, logFileExtension);
        }


        public override void OnGameStarted()
		{
			base.OnGameStarted();

            GameObject hockeyAppWrapperGameObject = new GameObject();
            hockeyAppWrapperGameObject.transform.parent = gameObject.transform;
            // The object is inactive while its fields are set, because Unity delays Awake on an
            // inactive object. The wrapper therefore starts with its configuration already in
            // place once SetActive(true) runs.
            hockeyAppWrapperGameObject.SetActive(false);

            hockeyAppWrapperGameObject.name = "HockeyAppWrapper";
            HockeyAppWrapper hockeyAppWrapper = hockeyAppWrapperGameObject.AddComponent<HockeyAppWrapper>();
            hockeyAppWrapper.appID = Config.HockeyAppId;
            hockeyAppWrapper.serverURL = string.Empty;
            hockeyAppWrapper.exceptionLogging = true;
            hockeyAppWrapper.autoUpload = true;
            hockeyAppWrapper.updateManager = true;
			hockeyAppWrapper.hockeyAppManager = this;
            hockeyAppWrapper.packageID = global::Assets.Code.Utils.Native.ApplicationId;

            hockeyAppWrapperGameObject.SetActive(true);
		}

		public int MinDuplicatedErrorLogDelaySeconds {
			get {
				return minDuplicatedErrorLogDelaySeconds;
			}
		}
	}
}
