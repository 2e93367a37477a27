/*
 * Injects a short event ranking row and implements the setupable interface for a ranking entry
 * model, which Setup passes to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;
  using Assets.Code.Model;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.ShortEventRankingEntryModel>;

  internal class ShortEventRankingElementInjector : TemplatedInjector<ShortEventRankingElement>, ISetupable {
    public void Setup(ShortEventRankingEntryModel model) {
      Component.Setup(model);
    }
  }
}
