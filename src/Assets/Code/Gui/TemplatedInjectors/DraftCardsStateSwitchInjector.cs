/*
 * Closes the templated injector over DraftCardsStateSwitch and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
  using Assets.Code.View.Elements;
  using Assets.Code.Gui.StateSwitches;

  internal class DraftCardsStateSwitchInjector : TemplatedInjector<DraftCardsStateSwitch>
  {
  }
}
