/*
 * Injects a championship ranking entry and forwards entry models through Setup. At instance
 * initialisation it configures whether players can be tapped and sets the green-highlight-on-me
 * flag.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.Model.Championship;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Championship.ChampionshipRankingEntryModel>;

  public class ChampionshipRankingEntryElementInjector : TemplatedInjector<ChampionshipRankingEntryElement>, ISetupable {
    [SerializeField]
    private bool showGreenHighlightOnMe;

    [SerializeField]
    private bool allowTapPlayer = true;

    public void Setup(ChampionshipRankingEntryModel data) {
      Component.Setup(data);
    }

    /// <summary>
    /// Both inspector flags are pushed after base initialisation. allowTapPlayer defaults to true
    /// and the highlight flag to false.
    /// </summary>
    protected override void InitInstance () {
      base.InitInstance();
      Component.AllowTapPlayer(allowTapPlayer);
      Component.SetShowGreenHighlightOnMe(showGreenHighlightOnMe);
    }

  }
}
