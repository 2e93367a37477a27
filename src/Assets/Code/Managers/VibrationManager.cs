using UnityEngine;

namespace Assets.Code.Managers {
    public class VibrationManager : AbstractGameManager {
        private bool vibrationsEnabled;
        
        private AndroidJavaClass unityPlayer;
        private AndroidJavaObject currentActivity;
        private AndroidJavaObject vibrator;

        public VibrationManager() : base() {
            
        }

        void Awake() {
#if UNITY_ANDROID
            unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			vibrator = currentActivity.Call<AndroidJavaObject>("getSystemService", "vibrator");
#endif
        }

        public override void OnGameStarted() {
            base.OnGameStarted();
            
            vibrationsEnabled = Game.PlayerPreferencesManager.Preferences.VibrationsEnabled;
        }

        public void DisableVibrations() {
            vibrationsEnabled = false;
            Cancel();
        }

        public void EnableVibrations() {
            vibrationsEnabled = true;
        }

        public void Vibrate() {
            if (vibrationsEnabled) {
                Handheld.Vibrate();
            }
        }

        public void Vibrate(long milliseconds) {
            if (vibrationsEnabled && milliseconds > 0) {
                vibrator.Call("vibrate", milliseconds);
            }
        }

        public void Vibrate(long[] pattern, int repeat) {
            if (vibrationsEnabled) {
                vibrator.Call("vibrate", pattern, repeat);
            }
        }

        public void Cancel() {
#if UNITY_ANDROID
            vibrator.Call("cancel");
#endif
        }
    }
}
