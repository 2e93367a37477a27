/*
 * Shows one country entry with its name and flag, highlights it when it is the selected country,
 * and raises clicked with its model when its button is pressed. Selection is tracked apart from
 * the model, so SetupSelected and model changes both re-evaluate the highlight.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class CountryElement : SetupableElement<CountryContentModel>
    {
        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private AssetBundleSpriteQuadContent flag;
        [SerializeField]
        private Button button;
        [SerializeField]
        private Gui.StateSwitches.ToggleStateSwitch choosenStateSwitch;

        public event Action<CountryContentModel> clicked;
        private CountryContentModel selected;

        /// <summary>
        /// The button is optional; when it is absent the element never raises clicked.
        /// </summary>
        private void Awake()
        {
            if (button != null)
            {
                button.clicked += OnButtonClicked;
            }
        }

        public void SetupSelected(CountryContentModel model)
        {
            selected = model;
            UpdateSelected();
        }
        protected override void OnModelChanged()
        {
            if (nameText != null)
            {
                nameText.Text = model.TranslationId;
            }
            if (flag != null)
            {
                // The any-country entry has no flag, so the flag object is hidden rather than
                // given an asset.
                if (model.IsAnyCountry)
                {
                    flag.gameObject.SetActive(false);
                }
                else
                {
                    flag.gameObject.SetActive(true);
                    flag.AssetBundleEntryModel = model.Flag;
                }
            }
            UpdateSelected();
        }

        private void OnButtonClicked(Button button)
        {
            if (clicked != null)
            {
                clicked(model);
            }
        }
        private void UpdateSelected()
        {
            // Matches by reference, not Equals: an equal but different model instance is not
            // highlighted, and a null on either side means not selected.
            var isSelected = Model != null && selected != null && (object)Model == (object)selected;
            if (choosenStateSwitch != null)
            {
                choosenStateSwitch.Switch(isSelected);
            }
        }
    }
}
