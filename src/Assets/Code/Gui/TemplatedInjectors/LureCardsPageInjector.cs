/*
 * Injects a page of lure cards. Setup forwards a list of lure models to the page, and an inspector
 * flag makes the page start its tutorial at instance initialisation. Two read-only properties
 * expose the page's upgradable and upgraded card elements to outside code.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using System.Collections.Generic;

  using UnityEngine;

  using Assets.Code.View.Elements.Mainscreen;
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements;

  using ISetupable = global::Dallato.ISetupable<System.Collections.Generic.List<Assets.Code.Model.Player.LureModel>>;

  /// <summary>
  /// Lure cards page injector.
  /// </summary>
  public class LureCardsPageInjector : TemplatedInjector<LureCardsPage>, ISetupable {
    #region Inspector

    [SerializeField]
    private bool showTutorial;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      // The tutorial is shown only when the inspector flag is ticked. The flag defaults to false,
      // so nothing is shown otherwise.
      if (showTutorial) {
        Component.ShowTutorial();
      }
    }

    public void Setup(List<LureModel> lureModels) {
      Component.Setup(lureModels);
    }

    #region Properties

    /// <summary>
    /// Both properties read the component on every access, and nothing is cached in the injector.
    /// </summary>
    public LureCardElement UpgradableCard {
      get {
        return Component.UpgradableCard;
      }
    }

    public LureCardElement UpgradedCard {
      get {
        return Component.UpgradedCard;
      }
    }
    #endregion
  }
}
