/*
 * Injects an achievement slot element and implements the setupable interface for an achievement
 * model, which Setup passes straight to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Model.Quest;
  using Assets.Code.View.Elements;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Quest.AchievementModel>;

  public class AchievementSlotElementInjector : TemplatedInjector<AchievementSlotElement>, ISetupable
  {
    public void Setup(AchievementModel achievementModel) {
      Component.Setup(achievementModel);
    }
  }
}
