/*
 * Country picker with a bool state model. When the bool is true, AnyCountry is placed first in the
 * list. A pick stores the country and goes back to the previous state. BeforeClose raises closed
 * with the stored country, or with the Setup value if nothing was picked.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseCountryWindowState : AdvancedWindowState<ChooseCountryWindow, bool, ChooseCountryWindow.Model>
	{
		private CountryContentModel choosenCountry;

		public event Action<CountryContentModel> closed;

		public void Setup(CountryContentModel choosenCountry)
		{
			this.choosenCountry = choosenCountry;
		}

		protected override ChooseCountryWindow.Model ConvertStateModelToWindowModel(bool allowAnyCountry)
		{
			// Copies the content list, so inserting AnyCountry at index 0 leaves
			// Content.AllCountries unchanged.
			var countries = new List<CountryContentModel>(Content.AllCountries);
			if (allowAnyCountry)
			{
				countries.Insert(0, CountryContentModel.AnyCountry);
			}
			return new ChooseCountryWindow.Model
			{
				allCountries = countries,
				currentCountry = choosenCountry
			};
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.countryChoosen += OnCountryChoosed;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.countryChoosen -= OnCountryChoosed;
		}

		private void OnCountryChoosed(CountryContentModel country)
		{
			choosenCountry = country;
			GoBackToPreviousState();
		}

		protected override void BeforeClose()
		{
			base.BeforeClose();

			if (closed != null)
			{
				closed(choosenCountry);
			}
		}
	}
}
