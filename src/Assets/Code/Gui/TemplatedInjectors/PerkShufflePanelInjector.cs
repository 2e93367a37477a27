/*
 * Closes the templated injector over PerkShufflePanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {

  using Assets.Code.View.Elements.Perk;

    public class PerkShufflePanelInjector : TemplatedInjector<PerkShufflePanel>
    {
    }
}
