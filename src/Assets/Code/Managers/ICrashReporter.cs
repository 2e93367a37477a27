/*
 * Declares sending a CrashReport, with a callback that takes a bool result.
 */
namespace Assets.Code.Managers
{
    public interface ICrashReporter
    {
        void SendReport(CrashReport crashReport, System.Action<bool> onComplete);
    }
}
