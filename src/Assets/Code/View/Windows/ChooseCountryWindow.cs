/*
 * Shows countries in a sorted, virtualized list and reports which one the player picks. Setup
 * sorts the countries, hands them to the virtual group and registers creation callbacks that wire
 * each instantiated element to the click handler and record it. Clicks redraw the selection on
 * every recorded element, and only a real click raises countryChoosen.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseCountryWindow : Window, ISetupable<ChooseCountryWindow.Model>
	{
		public class Model
		{
			public IEnumerable<CountryContentModel> allCountries;
			public CountryContentModel currentCountry;
		}

		[SerializeField]
		private VirtualElementGroup virtualGroup;

		[SerializeField]
		private CountryElement countryPrefab;

		[SerializeField]
		private Mask mask;

		private List<CountryElement> elements = new List<CountryElement>();

		public event Action<CountryContentModel> countryChoosen;



		public void Setup(ChooseCountryWindow.Model model)
		{
			// Entries whose CountryCode is "--" come first, because false orders before true.
			// Within each group, entries are ordered by the string GetLockit returns for
			// TranslationId. For example, codes "--", "FR" and "DE" give "--" first, then FR and
			// DE in the order of their looked-up names.
			virtualGroup.AddWithSetupable<CountryElement, CountryContentModel>
			(
				countryPrefab,
				model.allCountries
					.OrderBy(c => c.CountryCode != "--")
					.ThenBy(c => c.TranslationId.GetLockit()),
				(m, e) =>
				{
					e.OnCreated.Add(
						(_g,_e,_go) => _go.GetComponent<CountryElement>().clicked += OnCountryClicked);
					e.OnCreated.Add(
						(_g,_e,_go) => elements.Add(_go.GetComponent<CountryElement>()));
				}
			);

			virtualGroup.NotifyElementListChanged();

			virtualGroup.elements.ForEach(e =>
			{
				e.OnCreated.Add(
					(_g,_e,_go) => mask.EnableThisMask());
			});

			// firstTime true only marks the current country and raises no event.
			OnCountryClicked(model.currentCountry, firstTime: true);
		}

		private void OnCountryClicked(CountryContentModel country)
		{
			OnCountryClicked(country, firstTime:false);
		}
		private void OnCountryClicked(CountryContentModel country, bool firstTime)
		{
			elements.ForEach(e =>
				{
					e.SetupSelected(country);
				}
			);

			if (!firstTime && countryChoosen != null)
				countryChoosen(country);
		}
	}
}
