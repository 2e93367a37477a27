/*
 * Closes the templated injector over PerkInRealTimePanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {

  using Assets.Code.View.Elements;

    internal class PerkInRealTimePanelInjector : TemplatedInjector<PerkInRealTimePanel>
    {
    }
}
