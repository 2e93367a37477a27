/*
 * iOS variant that keeps the auth id through a native DeviceInfoManager component instead of
 * PlayerPrefs, using the same key as the base class.
 */
using UnityEngine;
using Assets.Code.Managers.Native.Ios;

namespace Assets.Code.Managers.DeviceInfo
{
    public class IosDeviceInfoManager : UnityDeviceInfoManager
    {
        private DeviceInfoManager nativeIosDeviceIdManager;

        public override string GetDeviceAuthId()
        {
            return nativeIosDeviceIdManager.GetAuthId(DeviceAuthIdPlayerPrefsKey);
        }

        public override void SetDeviceAuthId(string authId)
        {
             nativeIosDeviceIdManager.SetAuthId(DeviceAuthIdPlayerPrefsKey, authId);
        }

        private void Awake()
        {
            // Added in Awake, so the auth id methods rely on Awake having run first.
            nativeIosDeviceIdManager = gameObject.AddComponent<DeviceInfoManager>();
        }
    }
}
