/*
 * Injects a duel ranking row. In Awake, after the base Awake, it passes the inspector isPlayer
 * flag, which defaults to false. Setup forwards each duel ranking entry model to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.Model.Duels;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Duels.DuelRankingEntryModel>;

  internal class RankWindowPlayerEntryElementInjector : TemplatedInjector<RankWindowPlayerEntryElement>, ISetupable {
    #region Inspector

    [SerializeField]
    private bool isPlayer = false;
    #endregion

    protected override void Awake()
    {
      base.Awake();

      Component.SetIsPlayer(isPlayer);
    }

    public void Setup(DuelRankingEntryModel model) {
      Component.Setup(model);
    }
  }
}
