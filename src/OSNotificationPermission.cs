/// <summary>
/// Notification permission states, with explicit values; zero means not yet determined.
/// </summary>
public enum OSNotificationPermission
{
    NotDetermined = 0,
    Denied = 1,
    Authorized = 2
}
