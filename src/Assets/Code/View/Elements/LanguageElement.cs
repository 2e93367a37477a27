/*
 * Shows one language entry in a language list, with its name, a click event and a chosen
 * highlight. The list calls SetupSelected with the currently chosen language. Both that call and a
 * model change re-evaluate whether this entry is the chosen one.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class LanguageElement : SetupableElement<LanguageContentModel>
    {
        [SerializeField]
        private TextContent nameText;
        [SerializeField]
        private Button button;
        [SerializeField]
        private ToggleStateSwitch choosenStateSwitch;

        private LanguageContentModel selected;

        public event Action<LanguageContentModel> clicked;

        private void Awake()
        {
            // The button and the text and switch fields below are optional. Each use is
            // null-checked, so prefab variants can omit them.
            if (button != null)
                button.clicked += OnButtonClicked;
        }

        public void SetupSelected(LanguageContentModel model)
        {
            selected = model;

            UpdateSelected();
        }

        #region implemented abstract members of SetupableElement

        protected override void OnModelChanged()
        {
            if (nameText != null)
                nameText.Text = model.TranslationId;

            UpdateSelected();
        }

        #endregion

        private void OnButtonClicked(Button button)
        {
            // Raises the event with this entry's model so the listener knows which language was
            // picked.
            if (clicked != null)
                clicked(model);
        }

        private void UpdateSelected()
        {
            // Two non-null models are compared by reference through the object casts, which bypass
            // any overloaded ==. An equal but separate instance does not count as chosen.
            var selected = Model != null && this.selected != null && (object)Model == (object)this.selected;

            if (choosenStateSwitch != null)
                choosenStateSwitch.Switch(selected);
        }
    }
}
