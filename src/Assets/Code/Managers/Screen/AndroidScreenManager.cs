/*
 * Android version that keeps the screen on by adding and clearing the window flag value 128
 * through a native window manager component. The component is added in Awake, so both methods need
 * Awake to have run.
 */
using Assets.Code.Utils;
using Assets.Code.Managers.Native.Android;

namespace Assets.Code.Managers.Screen
{
    using WindowManager = global::Assets.Code.Managers.Native.Android.WindowManager;

    public class AndroidScreenManager : UnityScreenManager
    {
        private WindowManager nativeAndroidWindowManager;

        void Awake()
        {
            nativeAndroidWindowManager = gameObject.AddComponent<WindowManager>();
        }

        public override void SetKeepScreenOn()
        {   nativeAndroidWindowManager.AddWindowFlags(128);
        }

        public override void ResetKeepScreenOn()
        {
            nativeAndroidWindowManager.ClearWindowFlags(128);
        }
    }
}
