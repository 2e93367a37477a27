/*
 * TemplatedButtonInjector specialised to TabButtonWithNotification, adding no members of its own.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Injectors;

    public class TabButtonWithNotificationInjector : TemplatedButtonInjector<TabButtonWithNotification>
    {       
    }
}
