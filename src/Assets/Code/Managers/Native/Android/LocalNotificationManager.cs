/*
 * Forwards the scheduling and cancelling of local notifications to the Java-side object. Both
 * calls identify a notification by the caller's integer id, and delaySeconds is passed on
 * unchanged.
 */
namespace Assets.Code.Managers.Native.Android {
    using global::Assets.Code.Factory.Manager;
    using global::Assets.Code.Model;
    public class LocalNotificationManager : Manager {
        public LocalNotificationManager()
            : base() {
        }
        public void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText) {
            this.androidJavaObject.Call("scheduleLocalNotification", new object[] { notificationId, delaySeconds, title, contentText });
        }
        public void CancelLocalNotification(int notificationId) {
            this.androidJavaObject.Call("cancelLocalNotification", new object[] { notificationId });
        }
    }
}
