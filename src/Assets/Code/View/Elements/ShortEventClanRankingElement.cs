/*
 * Shows one clan's row in a short-event clan ranking, with clan info, place and localized points,
 * all rebuilt whenever the model changes.
 */
using Assets.Code.Utils;
using UnityEngine;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventClanRankingElement : SetupableElement<Assets.Code.Model.ShortEventClanRankigEntryModel>
	{
		[SerializeField]
		private ClanInfoElement clanElement;
		
		[SerializeField]
		private Assets.Code.Gui.TemplatedInjectors.RankingPlaceElementInjector placeElement;
		
		[SerializeField]
		private global::Dallato.TextContent pointsTextContent;
		
		private void Awake()
		{
			// The handler is subscribed once in Awake, so model changes do not stack extra
			// subscriptions.
			clanElement.infoClicked += OnClanInfo;
		}
		
		private void OnClanInfo(Assets.Code.Model.ClanModel m)
		{
			// The parent Window is looked up at click time, so the element works under whichever
			// Window hosts it.
			Assets.Code.Gui.Window component = GetComponentInParent<Assets.Code.Gui.Window>();
	        component.OnClanClicked(m.Id);
		}
		
		protected override void OnModelChanged()
		{
			clanElement.Setup(model.Clan);
			placeElement.Component.Setup(model.Place);
			// The points value is passed as an argument to the localized score string.
			pointsTextContent.Text = Lockit.GetLockit("championshipWindow_score", model.Points);
		}
	}
}
