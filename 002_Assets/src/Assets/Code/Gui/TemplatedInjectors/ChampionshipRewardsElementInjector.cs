namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.TemplatedInjectors;
  using Assets.Code.View.Elements;
  using Assets.Code.Model.Championship;

  using ISetupable = Dallato.ISetupable<Assets.Code.Model.Championship.ChampionshipRewardModel>;

  public class ChampionshipRewardsElementInjector : TemplatedInjector<ChampionshipRewardsElement>, ISetupable {
    public void Setup(ChampionshipRewardModel data) {
      Component.Setup(data);
    }
  }
}
