/*
 * Closes the templated injector over MainscreenQuestPanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements.Mainscreen;

  public class MainscreenQuestPanelInjector : TemplatedInjector<MainscreenQuestPanel> {
  }
}
