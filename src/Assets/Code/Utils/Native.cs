using Assets.Code.Managers;

namespace Assets.Code.Utils
{
    /// <summary>
    /// The application's and the device's information, as the game's NativeManager reads it on this platform.
    /// </summary>
    public static class Native
    {
        public static string ApplicationId { get { return NativeManager.ApplicationId; } }
        public static string ApplicationName { get { return NativeManager.ApplicationName; } }
        public static int VersionCode { get { return NativeManager.VersionCode; } }
        public static string VersionName { get { return NativeManager.VersionName; } }
        public static string SecureAndroidMd5 { get { return NativeManager.SecureAndroidMd5; } }

        private static NativeManager NativeManager
        {
            get { return Game.Instance.NativeManager; }
        }
    }
}
