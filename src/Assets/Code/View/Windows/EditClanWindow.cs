/*
 * Lets the player edit an existing clan's avatar, country, description, required trophies and
 * type, and hands the edited values out through the apply event as an EditClanRequestModel. Setup
 * fills every control from the current clan and the clan settings. Choosing a country or avatar is
 * passed to listeners of chooseCountryClicked and chooseAvatarClicked, and their choice can be fed
 * back through SetupCountry or SetupAvatar. Each description edit and each country or avatar
 * change re-runs UpdateApplyButton, which trims the description to its maximum length and enables
 * applying only when it meets the minimum.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class EditClanWindow : Window, ISetupable<EditClanWindow.Model>
    {
        [SerializeField]
        private ClanAvatarElement avatarElement;
        [SerializeField]
        private ButtonInjector avatarButton;
        [SerializeField]
        private KeyboardInputInjector descriptionInput;
        [SerializeField]
        private ComboBox clanTypeComboBox;
		[SerializeField]
		private ComboBox trophiesRequiredComboBox;
        [SerializeField]
        private CountryElement country;
        [SerializeField]
        private ButtonInjector countryButton;
        [SerializeField]
        private ButtonInjector applyButton;

        /// <summary>
        /// These hold the clan being edited and the clan settings, both taken from Setup; settings
        /// supplies the description length limits read by IsCorrect.
        /// </summary>
        private ClanModel clanModel;
        private ClanSettingsContentModel settings;

        public event Action<EditClanRequestModel> apply;
        public event Action<CountryContentModel> chooseCountryClicked;
        public event Action<ClanAvatarContentModel> chooseAvatarClicked;

        protected override void Awake()
        {
            base.Awake();
            countryButton.clicked += OnChooseCountryClicked;
            avatarButton.clicked += OnChooseAvatarClicked;
            applyButton.clicked += OnApplyButtonClicked;
            // UpdateApplyButton reads settings, which Setup assigns, so Setup must run before the
            // description can be edited or SetupCountry and SetupAvatar are called.
            descriptionInput.Component.textChanged += UpdateApplyButton;
        }

        public void Setup(Model model)
        {
            clanModel = model.clanModel;
            settings = model.settings;
            avatarElement.Setup(clanModel.Avatar);
            descriptionInput.Component.Text = clanModel.Description;
            // Each configured threshold becomes an item whose value is the int itself and whose
            // label is its text, so GetSelected<int> later returns the chosen threshold; Select
            // then picks the clan's current requirement.
            trophiesRequiredComboBox.Setup(model.settings.RequiredThropiesThreshold.Select(v => new ComboBoxItem(v, v.ToString())));
            trophiesRequiredComboBox.Select(clanModel.RequiredThropies);
            // One item per ClanType value, labelled with its translation, with the clan's current
            // type preselected below.
            clanTypeComboBox.Setup(Helper.GetAllEnumValues<ClanType>().Select(c => new ComboBoxItem(c, ClanModelHelper.GetTranslation(c))));
            clanTypeComboBox.Select(clanModel.Type);
            country.Setup(clanModel.Country);
        }

        public void SetupCountry(CountryContentModel countryModel)
        {
            country.Setup(countryModel);
            UpdateApplyButton();
        }

        public void SetupAvatar(ClanAvatarContentModel avatarModel)
        {
            avatarElement.Setup(avatarModel);
            UpdateApplyButton();
        }

        private void OnChooseCountryClicked()
        {
            // The current selection is passed out so the chooser can start from it.
            if (chooseCountryClicked != null)
                chooseCountryClicked(country.Model);
        }

        private void OnChooseAvatarClicked()
        {
            if (chooseAvatarClicked != null)
                chooseAvatarClicked(avatarElement.Model);
        }

        private void OnApplyButtonClicked()
        {
            if (apply != null)
                apply(new EditClanRequestModel
                      {
                          Avatar = avatarElement.Model,
                          Country = country.Model,
                          Description = descriptionInput.Component.Text,
                          RequiredTrophies = trophiesRequiredComboBox.GetSelected<int>(),
                          Type = clanTypeComboBox.GetSelected<ClanType>()
                      });
        }

        private void UpdateApplyButton()
        {
            // IsCorrect may also shorten the description as a side effect of this check.
            applyButton.Component.SetEnabled(IsCorrect() && AnyDifferences());
        }

        private bool AnyDifferences()
        {
            return true;
        }

        private bool IsCorrect()
        {
            return CheckLength(descriptionInput, settings.ClanDescriptionLength);
        }

        /// <summary>
        /// Cuts the input's text to constraints.Max characters when it is longer, then reports
        /// whether the text as read before cutting has at least constraints.Min characters. Example
        /// with Min 10 and Max 200: a 250-character text is cut to 200 and gives true; a
        /// 5-character text is left alone and gives false.
        /// </summary>
        private bool CheckLength(KeyboardInputInjector input, MinMaxModel constraints)
        {
            var name = input.Component.Text;

            if (name.Length > constraints.Max)
            {
                input.Component.Text = name.Substring(0, (int)constraints.Max);
            }

            return name.Length >= constraints.Min;
        }

        public class Model
        {
            public ClanModel clanModel;
            public ClanSettingsContentModel settings;
        }
    }
}
