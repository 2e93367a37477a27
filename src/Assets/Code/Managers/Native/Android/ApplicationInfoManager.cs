/*
 * Reads the Android application id, name, version code and version name by calling same-named
 * getters on the Java-side object the base Manager creates. Each read is a new native call, and
 * nothing is cached.
 */
namespace Assets.Code.Managers.Native.Android {
    public class ApplicationInfoManager : Manager {
        public ApplicationInfoManager()
            : base() {
        }
        public string ApplicationId {
            get {
                return this.androidJavaObject.Call<string>("getApplicationId", new object[] { });
            }
        }
        public string ApplicationName {
            get {
                return this.androidJavaObject.Call<string>("getApplicationName", new object[] { });
            }
        }
        public int VersionCode {
            get {
                return this.androidJavaObject.Call<int>("getVersionCode", new object[] { });
            }
        }
        public string VersionName {
            get {
                return this.androidJavaObject.Call<string>("getVersionName", new object[] { });
            }
        }
    }
}
