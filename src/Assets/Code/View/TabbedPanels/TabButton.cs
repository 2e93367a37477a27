/*
 * Tab button that deactivates its linked panel when toggled off and activates it when toggled on,
 * after the base toggle behavior.
 */
using Assets.Code.Gui;
using Dallato.Interfaces;

namespace Assets.Code.View.TabbedPanels
{
    public class TabButton : Button
    {
        /// <summary>
        /// Optional link; while unset, toggling affects only the button itself.
        /// </summary>
        private IActivatable tabbedPanelInjector;

        public void SetPanelInjector(IActivatable tabbedPanelInjector)
        {
            this.tabbedPanelInjector = tabbedPanelInjector;
        }

        public override void ToggleOff()
        {
            base.ToggleOff();

            if (tabbedPanelInjector != null)
            {
                tabbedPanelInjector.Deactivate();
            }
        }

        public override void ToggleOn()
        {
            base.ToggleOn();

            if (tabbedPanelInjector != null)
            {
                tabbedPanelInjector.Activate();
            }
        }
    }
}
