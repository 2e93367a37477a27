/*
 * Shows one entry of a clan ranking list with the clan's info, its place and trophies, and passes
 * taps on the info part on as its own clicked event with the clan.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanRankingElement : SetupableElement<ClanRankingEntryModel>
	{
		[SerializeField] private ClanSearchInfoElement infoElement;
		[SerializeField] private RankingPlaceElementInjector rankingElement;
		[SerializeField] private TextContent trophiesText;

		public event Action<ClanModel> clicked;

		private void Awake()
		{
			infoElement.clicked += OnClicked;
		}

		protected override void OnModelChanged()
		{
			// Trophies here come from the ranking entry, while the info element shows the clan's
			// own data.
			infoElement.Setup(model.Clan);
			rankingElement.Component.Setup(model.Place);
			trophiesText.Text = model.Trophies.ToString();
		}

		private void OnClicked(ClanModel clanModel)
		{
			if (clicked != null)
			{
				clicked(clanModel);
			}
		}
	}
}
