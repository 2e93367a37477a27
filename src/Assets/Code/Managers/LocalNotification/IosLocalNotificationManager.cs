/*
 * Adds no members of its own, so all iOS behaviour comes from UnityLocalNotificationManager.
 */
namespace Assets.Code.Managers.LocalNotification
{
    using UnityEngine;

    public class IosLocalNotificationManager : UnityLocalNotificationManager
    {
		public IosLocalNotificationManager()
        {
        }
    }
}
