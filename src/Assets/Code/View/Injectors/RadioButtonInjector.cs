/*
 * Radio button injector for the plain Button type, adding nothing.
 */
using Assets.Code.Gui;

namespace Assets.Code.View.Injectors
{
    public class RadioButtonInjector : TemplatedRadioButtonInjector<Button>
    {
    }
}
