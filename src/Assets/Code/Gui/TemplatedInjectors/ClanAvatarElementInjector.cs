/*
 * After base instance initialisation, applies the inspector clickable flag, which defaults to
 * true, to the clan avatar component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class ClanAvatarElementInjector : TemplatedInjector<ClanAvatarElement> {
    #region Inspector

    [SerializeField]
    private bool isClickable = true;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetClickable(isClickable);
    }
  }
}
