/*
 * ManagerFactory picks this factory when UNITY_IOS is defined. It extends UnityManagerFactory and
 * overrides only device info, local notifications and sharing, so screen and application-info
 * managers stay the generic Unity ones.
 */
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
	public class IosManagerFactory : UnityManagerFactory
	{
		protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
		{
			return gameObject.AddComponent<IosDeviceInfoManager>();
		}

	    protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent(GameObject gameObject)
	    {
	        return gameObject.AddComponent<IosLocalNotificationManager>();
	    }

		protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
		{
			return gameObject.AddComponent<IosSharingManager>();
		}
	}
}
