/*
 * Stand-in for the HockeyApp crash-report SDK component that HockeyAppManager sets up: a plain
 * stand-in that keeps its settings and uploads nothing. It lives in the game's assembly because
 * it holds its HockeyAppManager.
 */
namespace Assets.Code.Utils.HockeyApp
{
    using Assets.Code.Managers;
    using UnityEngine;

    public class HockeyAppWrapper : MonoBehaviour
    {
        public string appID;
        public string packageID;
        public string serverURL;
        public bool exceptionLogging;
        public bool autoUpload;
        public bool updateManager;
        public HockeyAppManager hockeyAppManager;
    }
}
