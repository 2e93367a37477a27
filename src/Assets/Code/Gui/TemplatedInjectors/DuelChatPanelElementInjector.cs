/*
 * After base instance initialisation, passes the inspector forceBlock flag, which defaults to
 * false, to the duel chat panel component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class DuelChatPanelElementInjector : TemplatedInjector<DuelChatPanelElement> {
    #region Inspector

    [SerializeField]
    private bool forceBlock;

    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetupForceBlock(forceBlock);
    }
  }
}
