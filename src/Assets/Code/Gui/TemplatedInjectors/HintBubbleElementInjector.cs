/*
 * Configures a hint bubble from two inspector options and lets callers show or hide it through
 * simple passthroughs. At instance initialisation, each option is applied only when its source is
 * a fixed value. The text goes through a Lockit lookup first, and options from any other source
 * leave the component untouched.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using global::Dallato;
  using global::Dallato.Options;

  using Assets.Code.View.Elements;
  using Assets.Code.Gui.StateSwitches;
  using Assets.Code.Utils;

    /// <summary>
    /// Hint bubble element injector.
    /// </summary>
    public class HintBubbleElementInjector : TemplatedInjector<HintBubbleElement> {
    #region Inspector
    
        [SerializeField]
        private OrientationOptions orientation;

        [SerializeField]
        private StringOption text;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      if (orientation.Source == OptionSource.Value) {
        Component.SetOrientation(orientation.GetValue(HintBubbleStateSwitch.State.BASIC));
      }

      if (text.Source == OptionSource.Value) {
        Component.SetText(Lockit.GetLockit(text.GetValue(string.Empty)));
      }
    }

    public virtual void Show() {
      Component.Show();
    }

    public virtual void Hide() {
      Component.Hide();
    }

    /// <summary>
    /// A concrete serializable subclass of the generic Option, so that the orientation option can
    /// be serialized as a field.
    /// </summary>
    [System.Serializable]
    public class OrientationOptions : Option<HintBubbleStateSwitch.State> {
    }
  }
}
