/*
 * Adds or clears window flags through the Java-side object. The value 128 matches Android's
 * FLAG_KEEP_SCREEN_ON layout flag.
 */
namespace Assets.Code.Managers.Native.Android {
    public class WindowManager : Manager {
        public const int FLAG_KEEP_SCREEN_ON = 128;
        public WindowManager()
            : base() {
        }
        public void AddWindowFlags(int flags) {
            this.androidJavaObject.Call("addWindowFlags", new object[] { flags });
        }
        public void ClearWindowFlags(int flags) {
            this.androidJavaObject.Call("clearWindowFlags", new object[] { flags });
        }
    }
}
