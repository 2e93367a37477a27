/*
 * Binds SettingsPanel and its Model to the generic tabbed-panel injector, adding no behavior of
 * its own.
 */
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Elements.Profile
{
    public class SettingsPanelInjector : TabbedWindowPanelInjector<SettingsPanel, SettingsPanel.Model>
    {
    }
}
