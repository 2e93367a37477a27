/*
 * Drives the clan creation form: name and description inputs, clan type and trophy threshold combo
 * boxes, country and avatar pickers and a priced create button. Country and avatar are not chosen
 * here; the panel raises chooseCountryClicked or chooseAvatarClicked with the current choice, and
 * the caller pushes the result back through SetupCountry or SetupAvatar. Input changes re-run
 * UpdateCreateButton, and pressing create bundles all current values into one CreateClanModel sent
 * through createClan.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.StateMachines;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class CreateClanPanel : SetupableElement<ClanSettingsContentModel>
    {
        [SerializeField]
        private KeyboardInputInjector nameInput;
        [SerializeField]
        private KeyboardInputInjector descriptionInput;
        [SerializeField]
        private ButtonInjector changeAvatarButton;
        [SerializeField]
        private ComboBox clanTypeCompoBox;
        [SerializeField]
        private ComboBox requiredThropiesComboBox;
        [SerializeField]
        private PriceButtonInjector createButton;
        [SerializeField]
        private TextContent hcRewardText;
        [SerializeField]
        private CountryElement countryElement;
        [SerializeField]
        private ButtonInjector countryButton;
        [SerializeField]
        private ClanAvatarElement avatarElement;
        [SerializeField]
        private ButtonInjector avatarButton;
        [SerializeField]
        private TextContent rewardText;


        public event Action<CountryContentModel> chooseCountryClicked;
        public event Action<ClanAvatarContentModel> chooseAvatarClicked;
        public event Action<StateMachines.GameStateMachine.CreateClanModel> createClan;

        private void Awake () {
            countryButton.clicked += OnChooseCountryClicked;
            avatarButton.clicked += OnChooseAvatarClicked;
            createButton.clicked += OnCreateButtonClicked;
            nameInput.Component.textChanged += UpdateCreateButton;
            descriptionInput.Component.textChanged += UpdateCreateButton;
            // The default country is the one whose code matches the player's profile country,
            // ignoring case; if none matches it falls back to the entry with code "--", and if
            // that is missing too the element is set up with null.
            countryElement.Setup(Game.Instance.content.AllCountries.FirstOrDefault(c => c.CountryCode.ToLower() == Game.Instance.PlayerManager.Player.Profile.Country.ToLower()) ?? Game.Instance.content.AllCountries.FirstOrDefault(c => c.CountryCode == "--"));
        }

        protected override void OnModelChanged()
        {
            // Both combo boxes are rebuilt from the settings model and reset to their first entry,
            // so a model change discards any earlier selection.
            requiredThropiesComboBox.Setup(model.RequiredThropiesThreshold.Select(v => new ComboBoxItem(v, v.ToString())));
            requiredThropiesComboBox.SelectFirst();
            clanTypeCompoBox.Setup(Helper.GetAllEnumValues<ClanType>().Select(c => new ComboBoxItem(c, ClanModelHelper.GetTranslation(c))));
            clanTypeCompoBox.SelectFirst();

            createButton.Setup(model.CreatePrice.DefaultPrice);
            // Re-evaluated here because the length limits come from the new model.
            UpdateCreateButton();
        }

        public void SetupCountry(CountryContentModel countryModel) {
            countryElement.Setup(countryModel);
            UpdateCreateButton();
        }

        public void SetupAvatar(ClanAvatarContentModel avatarModel) {
            avatarElement.Setup(avatarModel);
            UpdateCreateButton();
        }

        private void OnChooseCountryClicked() {
            if (chooseCountryClicked != null) {
                chooseCountryClicked(countryElement.Model);
            }
        }

        private void OnChooseAvatarClicked() {
            if (chooseAvatarClicked != null) {
                chooseAvatarClicked(avatarElement.Model);
            }
        }

        private void OnCreateButtonClicked() {
            if (createClan != null) {
                createClan(new StateMachines.GameStateMachine.CreateClanModel {
                    Name = nameInput.Component.Text,
                    Description = descriptionInput.Component.Text,
                    RequiredThropies = requiredThropiesComboBox.GetSelected<int>(),
                    Avatar = avatarElement.Model,
                    Country = countryElement.Model,
                    ClanType = clanTypeCompoBox.GetSelected<ClanType>()
                });
            }
        }

        private void UpdateCreateButton() {
            createButton.Component.SetEnabled(ShouldCreateButtonBeEnabled ());
        }

        /// <summary>
        /// Enabling depends only on the name and description lengths; country and avatar changes
        /// call UpdateCreateButton but do not change the outcome.
        /// </summary>
        private bool ShouldCreateButtonBeEnabled() {
            if (!CheckLength(nameInput, model.ClanNameLength)) {
                return false;
            }
            if (!CheckLength(descriptionInput, model.ClanDescriptionLength)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cuts over-long text back to Max in place, then checks Min against the text as read
        /// before cutting. With Min 3 and Max 20, a 22-character name becomes 20 characters and
        /// passes, while a 2-character name fails.
        /// </summary>
        private bool CheckLength(KeyboardInputInjector input, MinMaxModel constraints) {
            string text = input.Component.Text;
            if (text.Length > constraints.Max) {
                input.Component.Text = text.Substring(0, (int)constraints.Max);
            }
            return text.Length >= constraints.Min;
        }
    }
}
