/*
 * At instance initialisation, sets the keyboard input's placeholder from a Lockit lookup of an
 * inspector key and subscribes OnTextChanged to text changes.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using global::Dallato;

  using Assets.Code.Utils;

  internal class KeyboardInputInjector : TemplatedInjector<KeyboardInput> {

    #region Inspector

    [SerializeField]
    private GameObject inputHintTitle;

    [SerializeField]
    private string placeholderLockit = System.String.Empty;

    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.placeholderText = Lockit.GetLockit(placeholderLockit);
      Component.textChanged += OnTextChanged;
    }

    /// <summary>
    /// Shows the hint title only while the input text is null or empty. When no title object is
    /// assigned, nothing happens.
    /// </summary>
    private void OnTextChanged() {
      if (inputHintTitle != null) {
        inputHintTitle.SetActive(string.IsNullOrEmpty(Component.Text));
      }
    }
  }
}
