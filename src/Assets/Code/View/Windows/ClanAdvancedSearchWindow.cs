/*
 * Edits a clan search request in place. Setup fills the trophy combo, the min and max member
 * combos and the country element from the request and the clan settings. It then writes each combo
 * change straight back into that same request object. The two member combos guard each other so
 * the minimum cannot pass the maximum. Country changes arrive from outside through SetupCountry,
 * and the claim and country buttons only raise events for the caller.
 */
using Assets.Code.Gui;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Elements;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ClanAdvancedSearchWindow : Window, ISetupable<SearchClanRequestModel, ClanSettingsContentModel>
	{
		[SerializeField]
		private ButtonInjector claimButton;

		public event Action onClaimButtonClicked;

		[SerializeField]
		private ComboBox minTrophiesCombo;

		[SerializeField]
		private ComboBox minMembersAmountCombo;

		[SerializeField]
		private ComboBox maxMembersAmountCombo;

		[SerializeField]
		private CountryElement countryElement;

		[SerializeField]
		private ButtonInjector countryButton;
		public event Action<Model.Content.CountryContentModel> chooseCountry;

		private SearchClanRequestModel model;



		protected override void Awake()
		{
			base.Awake();
			claimButton.clicked += OnClaimButtonClicked;
			countryButton.clicked += OnCountryButtonClicked;

		}

		public void Setup(SearchClanRequestModel model, ClanSettingsContentModel setting)
		{
			this.model = model;
			minTrophiesCombo.Setup(setting.RequiredThropiesThreshold.Select((v) => new ComboBoxItem(v, v.ToString())));
			minTrophiesCombo.Select(model.MinThropies);

			minMembersAmountCombo.SetupWithInt(1, 1, setting.MaxClanSize);
			minMembersAmountCombo.Select(model.MinNumberOfPlayers);
			maxMembersAmountCombo.SetupWithInt(1, 1, setting.MaxClanSize);
			maxMembersAmountCombo.Select(model.MaxNumberOfPlayers);
			countryElement.Setup(model.Country);

			// The lambda captures the Setup parameter, which is the same object stored in
			// this.model.
			minTrophiesCombo.OnSelectionChanged.Add((c, v) =>
			{
				model.MinThropies = (int)v;
			});

			minMembersAmountCombo.OnSelectionChanged.Add((c, v) => OnMinMembersAmountChanged(c, (int)v));
			maxMembersAmountCombo.OnSelectionChanged.Add((c, v) => OnMaxMembersAmountChanged(c, (int)v));
		}

		/// <summary>
		/// A minimum above the current maximum is refused by reselecting the maximum in the combo.
		/// For example, with max 10, choosing 12 snaps the combo back to 10. The model is written
		/// only for an accepted value.
		/// </summary>
		private void OnMinMembersAmountChanged(ComboBox comboBox, int value)
		{
			if (value>model.MaxNumberOfPlayers)
			{
				comboBox.Select(model.MaxNumberOfPlayers);
			} 
			else
			{
				model.MinNumberOfPlayers = value;
			}
		}
		/// <summary>
		/// Mirror rule: a maximum below the current minimum snaps back to that minimum. For
		/// example, with min 5, choosing 3 reselects 5.
		/// </summary>
		private void OnMaxMembersAmountChanged(ComboBox comboBox, int value)
		{
			if (value<model.MinNumberOfPlayers)
			{
				comboBox.Select(model.MinNumberOfPlayers);
			} 
			else
			{
				model.MaxNumberOfPlayers = value;
			}
		}

		public void SetupCountry(Model.Content.CountryContentModel country)
		{
			model.Country = country;
			countryElement.Setup(country);
		}


		private void OnClaimButtonClicked()
		{
			if (onClaimButtonClicked != null)
				onClaimButtonClicked();
		}
		private void OnCountryButtonClicked()
		{
			// Passes the currently selected country so the chooser can start from it.
			if (chooseCountry != null)
				chooseCountry(model.Country);
		}

	}
}
