/*
 * A window that adds nothing to the base Window behaviour.
 */
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
    public class HowToGetBiggerFishWindow : Window
    {
    }
}
