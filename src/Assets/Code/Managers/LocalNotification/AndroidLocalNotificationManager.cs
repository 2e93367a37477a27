/*
 * Android implementation of local notifications. Scheduling and cancelling are forwarded to a
 * native Android LocalNotificationManager component added to the same GameObject in Awake.
 */
namespace Assets.Code.Managers.LocalNotification
{
    using global::Assets.Code.Managers.Native.Android;
    using UnityEngine;

    public class AndroidLocalNotificationManager : UnityLocalNotificationManager
    {
        private global::Assets.Code.Managers.Native.Android.LocalNotificationManager nativeAndroidLocalNotificationManager;

        public AndroidLocalNotificationManager()
        {
        }

        /// <summary>
        /// The same notificationId must be passed to CancelLocalNotification to remove this
        /// notification.
        /// </summary>
        protected override void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
            this.nativeAndroidLocalNotificationManager.ScheduleLocalNotification(notificationId, delaySeconds, title, contentText);
        }

        protected override void CancelLocalNotification(int notificationId)
        {
            this.nativeAndroidLocalNotificationManager.CancelLocalNotification(notificationId);
        }

        /// <summary>
        /// Runs before the schedule and cancel overrides can be used; until then the native field
        /// is null.
        /// </summary>
        private void Awake()
        {
            this.nativeAndroidLocalNotificationManager = base.gameObject.AddComponent<global::Assets.Code.Managers.Native.Android.LocalNotificationManager>();
        }
    }
}
