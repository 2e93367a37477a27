/*
 * Injector for TimeBoosterElement; its InitInstance override adds nothing to the base setup.
 */
using Assets.Code.View.Elements;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    internal class TimeBoosterElementInjector : TemplatedInjector<TimeBoosterElement>
    {   
        protected override void InitInstance()
        {
            base.InitInstance();
        }
    }
}
