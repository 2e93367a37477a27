/*
 * Injects a price button. At instance initialisation it copies an inspector translation id onto
 * the button, and as a setupable it forwards a single price content model to the button's Setup.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Injectors;
  using Assets.Code.Model.Content.Price;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Content.Price.SinglePriceContentModel>;

  public class PriceButtonInjector : TemplatedButtonInjector<PriceButton>, ISetupable {
    #region Inspector
    [SerializeField]
    private string translationId;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.PriceTranslationId = translationId;
    }

    public void Setup(SinglePriceContentModel price) {
      Component.Setup(price);
    }
  }
}
