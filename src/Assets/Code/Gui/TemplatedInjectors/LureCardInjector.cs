/*
 * At instance initialisation, sets the lure card's enclosing window type and its show-new flag,
 * which defaults to true, from the inspector. ShowTutorial is exposed as a direct passthrough to
 * the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  using global::Dallato;

  internal class LureCardInjector : TemplatedInjector<LureCardElement> {
    #region Inspector
    
        [SerializeField]
        private LureCardElement.EnclosingWindowType enclosingWindowType;

        [SerializeField]
        private bool showNew = true;
    #endregion

    #region Methods

    public void ShowTutorial() {
      Component.ShowTutorial();
    }

    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.WindowType = enclosingWindowType;
      Component.SetupShowNew(showNew);
    }
  }
}
