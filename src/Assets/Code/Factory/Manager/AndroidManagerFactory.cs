/*
 * ManagerFactory picks this concrete factory when UNITY_ANDROID is defined. It extends
 * ManagerFactory directly, so it overrides all five hooks. Each hook adds the Android-specific
 * manager component to the given game object and returns it under the shared base type.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
    public class AndroidManagerFactory : ManagerFactory 
    {
		protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
		{
			return gameObject.AddComponent<AndroidDeviceInfoManager>();
		}

		protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
		{
			return gameObject.AddComponent<AndroidSharingManager>();
		}

		protected override UnityScreenManager AddScreenManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidScreenManager>();
        }
        
        /// <summary>
        /// The only Android-specific screen and application-info managers here; iOS falls back to
        /// the generic ones for these.
        /// </summary>
        protected override UnityApplicationInfoManager AddApplicationInfoManagerComponent (GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidApplicationInfoManager>();
        }

        protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent (GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidLocalNotificationManager>();
        }
    }
}
