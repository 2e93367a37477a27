using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
    public abstract class ManagerFactory
    {
        private static ManagerFactory factory;

        private static ManagerFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    factory = CreateManagerFactory();
                }
                return factory;
            }
        }

        private static ManagerFactory CreateManagerFactory()
        {
#if UNITY_ANDROID
            return new AndroidManagerFactory();
#elif UNITY_IOS
            return new IosManagerFactory();
#else
            return new UnityManagerFactory();
#endif
        }

		public static UnityDeviceInfoManager AddDeviceInfoManager(GameObject gameObject)
		{
			return Factory.AddDeviceInfoManagerComponent(gameObject);
		}



		public static AbstractSharingManager AddSharingManager(GameObject gameObject) 
		{
			return Factory.AddSharingManagerComponent(gameObject);
		}



		public static UnityScreenManager AddScreenManager(GameObject gameObject) 
        {
			return Factory.AddScreenManagerComponent(gameObject);
		}
        
        public static UnityApplicationInfoManager AddApplicationInfoManager (GameObject gameObject)
        {
            return Factory.AddApplicationInfoManagerComponent(gameObject);
        }

        public static UnityLocalNotificationManager AddLocalNotificationManager (GameObject gameObject) 
        {
            return Factory.AddLocalNotificationManagerComponent(gameObject);
        }

		protected abstract UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject);
		protected abstract AbstractSharingManager AddSharingManagerComponent (GameObject gameObject);
		protected abstract UnityScreenManager AddScreenManagerComponent (GameObject gameObject);
		protected abstract UnityApplicationInfoManager AddApplicationInfoManagerComponent (GameObject gameObject);
		protected abstract UnityLocalNotificationManager AddLocalNotificationManagerComponent (GameObject gameObject);
	}
}
