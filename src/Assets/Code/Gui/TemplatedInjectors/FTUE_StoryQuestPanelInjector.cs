/*
 * Closes the templated injector over FTUE_StoryQuestPanel and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
  using Assets.Code.View.Elements;

  internal class FTUE_StoryQuestPanelInjector : TemplatedInjector<FTUE_StoryQuestPanel>
  {
  }
}
