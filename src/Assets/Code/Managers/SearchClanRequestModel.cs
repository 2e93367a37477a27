/*
 * Holds clan search criteria. Construction fills the advanced filters from the game's content
 * settings, and Clone copies every field into a new instance.
 */
using System.Linq;
using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.Managers
{
	public class SearchClanRequestModel
	{
		public SearchClanRequestModel()
		{
			ResetAdvanced(Game.Instance.content);
		}

		public void ResetAdvanced(Model.Content.ContentModel content)
		{
			AdvancedSearch = false;

			Country = Model.Content.CountryContentModel.PlayerCountry;
			MinNumberOfPlayers = 1;
			MaxNumberOfPlayers = content.ClanSettings.MaxClanSize;
			// Takes the first entry of the trophy threshold list; First() throws if that list is
			// empty.
			MinThropies = content.ClanSettings.RequiredThropiesThreshold.First();
		}

		public string Name { get; set; }

		public bool AdvancedSearch { get; set; }

		public CountryContentModel Country { get; set; }
		public int MinNumberOfPlayers { get; set; }
		public int MaxNumberOfPlayers { get; set; }
		public int MinThropies { get; set; }

		public SearchClanRequestModel Clone()
		{
			// The new instance's constructor applies the advanced defaults first, and the
			// initializer then overwrites them with this object's values.
			return new SearchClanRequestModel
			{
				Name = this.Name,
				AdvancedSearch = this.AdvancedSearch,
				Country = this.Country,
				MinNumberOfPlayers = this.MinNumberOfPlayers,
				MaxNumberOfPlayers = this.MaxNumberOfPlayers,
				MinThropies = this.MinThropies
			};
		}
	}
}
