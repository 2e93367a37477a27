/*
 * Stand-in for the OneSignal push notification SDK: a plain stand-in with no push service. It
 * keeps the settings it is given, never reports a push id or a notification, and the permission
 * prompt is always declined. It lives beside OSNotificationPermission, the SDK's enum that the
 * first commit holds, because its permission state is of that type.
 */
using System.Collections.Generic;

public static class OneSignal
{
    public enum OSInFocusDisplayOption
    {
        None
    }

    public enum LOG_LEVEL
    {
        NONE,
        DEBUG
    }

    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public delegate void IdsAvailableCallback(string playerID, string pushToken);

    public delegate void PromptForPushNotificationsUserResponse(bool accepted);

    private static readonly OSPermissionSubscriptionState state = new OSPermissionSubscriptionState();

    public class UnityBuilder
    {
        public UnityBuilder Settings(Dictionary<string, bool> settings)
        {
            return this;
        }

        public UnityBuilder InFocusDisplaying(OSInFocusDisplayOption display)
        {
            return this;
        }

        public UnityBuilder HandleNotificationOpened(NotificationOpened handler)
        {
            return this;
        }

        public void EndInit()
        {
        }
    }

    public static UnityBuilder StartInit(string appID, string googleProjectNumber)
    {
        return new UnityBuilder();
    }

    public static void SetLogLevel(LOG_LEVEL logLevel, LOG_LEVEL visualLevel)
    {
    }

    public static void IdsAvailable(IdsAvailableCallback callback)
    {
    }

    public static void SendTags(Dictionary<string, string> tags)
    {
    }

    public static OSPermissionSubscriptionState GetPermissionSubscriptionState()
    {
        return state;
    }

    public static void PromptForPushNotificationsWithUserResponse(PromptForPushNotificationsUserResponse callback)
    {
        state.permissionStatus.hasPrompted = true;
        state.permissionStatus.status = OSNotificationPermission.Denied;
        callback(false);
    }

    public static void SetSubscription(bool enable)
    {
        state.subscriptionStatus.subscribed = enable;
    }
}

public class OSPermissionSubscriptionState
{
    public OSPermissionState permissionStatus = new OSPermissionState();
    public OSSubscriptionState subscriptionStatus = new OSSubscriptionState();
}

public class OSPermissionState
{
    public bool hasPrompted;
    public OSNotificationPermission status;
}

public class OSSubscriptionState
{
    public bool subscribed;
}

public class OSNotificationOpenedResult
{
    public OSNotification notification;
}

public class OSNotification
{
    public OSNotificationPayload payload;
}

public class OSNotificationPayload
{
    public Dictionary<string, object> additionalData;
}
