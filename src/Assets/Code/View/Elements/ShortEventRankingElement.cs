/*
 * One row in the event ranking: the player's profile, their place, and a localized score string
 * built from their points.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankingElement : SetupableElement<ShortEventRankingEntryModel>
	{
		[SerializeField] private PlayerElement playerElement;
		[SerializeField] private RankingPlaceElementInjector rankElement;
		[SerializeField] private TextContent pointsTextContent;
		[SerializeField] private PlayerSlotStateSwitch stateSwitch;

		protected override void OnModelChanged()
		{
			playerElement.Setup(model.Profile);
			rankElement.Component.Setup(model.Place);
			pointsTextContent.Text = Lockit.GetLockit("championshipWindow_score",model.Points);
		}
	}
}
