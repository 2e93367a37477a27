/*
 * After base instance initialisation, passes the inspector translation id to the tutorial info
 * component's SetMessage as is. It also passes the invert flag.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;
  using Assets.Code.View.Elements.Tutorials;


  public class MinigameTutorialInfoElementInjector : TemplatedInjector<MinigameTutorialInfoElement> {
    #region Inspector
    [SerializeField]
    private string TranslationId;
    [SerializeField]
    private bool invert;

    #endregion

    protected override void InitInstance() {
      base.InitInstance();
      Component.SetMessage(TranslationId);
      Component.SetInvert(invert);
    }
  }
}
