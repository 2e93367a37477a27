/*
 * Base device info manager: stores the device auth id in PlayerPrefs under a fixed key and returns
 * null or 0 for the Android-only values that platform subclasses override.
 */
using UnityEngine;
using Assets.Code.Managers;

namespace Assets.Code.Managers.DeviceInfo
{
    public class UnityDeviceInfoManager : MonoBehaviour
    {

        public virtual string SecureAndroidMd5
        {
            get { return null; }
        }

        public virtual int AndroidBuildVersion
        {
            get { return 0; }
        }

        public virtual string GetDeviceAuthId()
        {
            string authIdKey = DeviceAuthIdPlayerPrefsKey;

            string rez = PlayerPrefs.GetString(authIdKey, string.Empty);
            // An empty stored value, as when the key is missing, is reported as null.
            return rez == string.Empty ? null : rez;
        }

        public virtual void SetDeviceAuthId(string authId)
        {
            PlayerPrefs.SetString(DeviceAuthIdPlayerPrefsKey, authId);
            // Written to disk at once rather than waiting for application quit.
            PlayerPrefs.Save();
        }

        protected string DeviceAuthIdPlayerPrefsKey
        {
            get { return "_AuthId_"; }
        }
    }
}
