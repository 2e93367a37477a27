/*
 * Declares the click, press, toggle and long-press events of a button; toggled passes a bool.
 */
using System;

namespace Assets.Code.Gui
{
    public interface ButtonActionEvent
    {
        event Action clicked;
        event Action pressed;
        event Action<bool> toggled;
        event Action longPressed;
    }
}
