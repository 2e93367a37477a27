/*
 * Startup milestones, from connecting and loading the manifest through login and assets to the
 * mainscreen and app links.
 */
namespace Assets.Code.Managers.Analytics
{
    public enum StartingEvent
    {
        Connected,
        ManifestLoaded,
        GameStarted,
        HelloFinished,
        LoginFinished,
        AssetsLoaded,
        MainscreenLoaded,
        AppLinkAvailable
    }
}
