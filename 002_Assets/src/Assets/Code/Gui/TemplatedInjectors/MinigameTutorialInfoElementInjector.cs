namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.TemplatedInjectors;
  using UnityEngine;
  using Assets.Code.View.Elements.Tutorials;

  using ISetupable = Dallato.ISetupable<Assets.Code.Model.Championship.PromotionModel>;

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
