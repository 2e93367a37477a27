/*
 * Reads SecureAndroidMd5 and the build version from the Java-side object on every access, without
 * caching.
 */
namespace Assets.Code.Managers.Native.Android {
    public class DeviceInfoManager : Manager {
        public DeviceInfoManager()
            : base() {
        }
        public string SecureAndroidMd5 {
            get {
                return this.androidJavaObject.Call<string>("getSecureAndroidMd5", new object[] { });
            }
        }
        public int BuildVersion {
            get {
                return this.androidJavaObject.Call<int>("getBuildVersion", new object[] { });
            }
        }
    }
}
