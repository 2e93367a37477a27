/*
 * One selectable row of a drop-down: it shows a text and color from its Model and passes that
 * Model to the clicked delegate when tapped. The tap handler is attached only between Enable and
 * Disable, and Awake starts the row disabled.
 */
using System;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class DropDownElement : MonoBehaviour {
    [SerializeField]
    private TextContent textContent;
    [SerializeField]
    private Widget widget;
    public Action<Model> clicked;
    private Model model;
    private void Awake() {
      Disable();
    }
    private bool OnClicked(TapInfo arg) {
      if (clicked != null) {
        clicked(model);
      }
      return true;
    }
    public void Setup(Model data) {
      model = data;
      textContent.Text = data.text;
      textContent.Color = data.color;
    }
    internal void Enable() {
      gameObject.GetGestureHandlers().tap.Set(OnClicked);
    }
    public float Height {
      get {
        return widget.Height;
      }
    }
    internal void Disable() {
      gameObject.GetGestureHandlers().tap.Remove(OnClicked);
    }
    /// <summary>
    /// Serializable so an entry, such as DropDown's default, can be set in the inspector.
    /// </summary>
    [Serializable]
    public class Model {
      [SerializeField]
      public string text;
      [SerializeField]
      public Color color;
      public Model(string text, Color color) {
        this.text = text;
        this.color = color;
      }
    }
  }
}
