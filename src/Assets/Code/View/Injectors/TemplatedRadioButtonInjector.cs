/*
 * Forces its button into toggle mode after base setup, overriding the serialized isToggle.
 */
using Assets.Code.Gui;

namespace Assets.Code.View.Injectors
{
    public class TemplatedRadioButtonInjector<T> : TemplatedButtonInjector<T> where T : Button
    {
        protected override void InitInstance()
        {
            base.InitInstance();
            Component.IsToggle = true;
        }
    }
}
