/*
 * Default factory, used when neither UNITY_ANDROID nor UNITY_IOS is defined, and base class of
 * IosManagerFactory. Each hook adds the generic Unity manager component to the given game object
 * and returns it. Subclasses override only the hooks that need a platform-specific type.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager {
	public class UnityManagerFactory : ManagerFactory 
    {
		protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
		{
			// Used both by non-mobile builds and by iOS, which overrides this hook.
			return gameObject.AddComponent<UnityDeviceInfoManager>();
		}
        
		protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
        {
			return gameObject.AddComponent<UnitySharingManager>();
		}

		protected override UnityScreenManager AddScreenManagerComponent(GameObject gameObject)
        {
            // Also used on iOS, which keeps this hook as it is.
            return gameObject.AddComponent<UnityScreenManager>();
        }
        
        protected override UnityApplicationInfoManager AddApplicationInfoManagerComponent (GameObject gameObject)
        {
            return gameObject.AddComponent<UnityApplicationInfoManager>();
        }
        
        protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent (GameObject gameObject)
        {
            return gameObject.AddComponent<UnityLocalNotificationManager>();
        }
    }
}
