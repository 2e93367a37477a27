/*
 * Abstract common base type for popups; it adds nothing to Window.
 */
using Assets.Code.Gui;

namespace Assets.Code.View.Popups
{
    public abstract class Popup : Window
    {
    }
}
