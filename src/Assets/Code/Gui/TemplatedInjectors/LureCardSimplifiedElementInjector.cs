/*
 * Closes the templated injector over the simplified lure card element. Its Inspector region is
 * empty and it declares no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.LureModel>;

  internal class LureCardSimplifiedElementInjector : TemplatedInjector<LureCardSimplifiedElement> {
    #region Inspector

    #endregion
  }
}
