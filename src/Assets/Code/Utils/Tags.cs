/*
 * Collects the tag strings used to find manager objects with GameObject.FindGameObjectWithTag, as
 * Static does with STATIC_MANAGER.
 */
namespace Assets.Code.Utils
{
    public class Tags
    {
        /// <summary>
        /// Each value must exactly match a tag defined in the project's tag settings; Unity throws
        /// a UnityException when FindGameObjectWithTag is given an undefined tag.
        /// </summary>
        public const string ASSET_MANAGER = "AssetManager";
        public const string CRASH_MANAGER = "CrashManager";
        public const string LOCKIT_MANAGER = "LockitManager";
        public const string LOGGER_MANAGER = "LoggerManager";
        public const string NATIVE_MANAGER = "NativeManager";
        public const string SOUND_MANAGER = "SoundManager";
        public const string STATIC_MANAGER = "StaticManager";
        public const string TIMER_MANAGER = "TimerManager";
        public const string VIBRATION_MANAGER = "VibrationManager";
        public const string CONFIG_MANAGER = "ConfigManager";
        public const string REWARD_MANAGER = "RewardManager";
        public const string FACEBOOK_MANAGER = "FacebookManager";
        public const string LOCK_FEATURE_MANAGER = "LockFeatureManager";
        public const string SPLASH_SCREEN_CONTROLLER = "SplashScreenController";

        public const string DALLATO_ROOT = "DallatoRoot";
    }
}
