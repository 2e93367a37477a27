/*
 * TemplatedButtonInjector specialised to TimeButton, adding no members of its own.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Injectors;

    public class TimeButtonInjector : TemplatedButtonInjector<TimeButton>
    {
    }
}
