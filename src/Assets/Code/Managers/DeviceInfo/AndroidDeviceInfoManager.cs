/*
 * Android variant of the device info manager that adds a native DeviceInfoManager component in
 * Awake and reads SecureAndroidMd5 from it, caching the value.
 */
using UnityEngine;
using Assets.Code.Managers;
using Assets.Code.Managers.Native.Android;

namespace Assets.Code.Managers.DeviceInfo
{
    public class AndroidDeviceInfoManager : UnityDeviceInfoManager
    {
        private DeviceInfoManager nativeAndroidDeviceIdManager;
        private string secureAndroidMd5;

        public override string SecureAndroidMd5
        {
            // A null result is not cached, so the native getter is asked again on the next read.
            get { return secureAndroidMd5 ?? (secureAndroidMd5 = nativeAndroidDeviceIdManager.SecureAndroidMd5); }
        }

        private void Awake()
        {
            nativeAndroidDeviceIdManager = gameObject.AddComponent<DeviceInfoManager>();
        }
    }
}
