/*
 * Injects a championship rewards element and implements the setupable interface for a reward
 * model, which Setup hands unchanged to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.Model.Championship;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Championship.ChampionshipRewardModel>;

  public class ChampionshipRewardsElementInjector : TemplatedInjector<ChampionshipRewardsElement>, ISetupable {
    public void Setup(ChampionshipRewardModel data) {
      Component.Setup(data);
    }
  }
}
