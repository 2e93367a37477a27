/*
 * Tab panel for the event ranking: it fills a virtual list with one row per ranked player and
 * shows the player's own row and place text.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankingPanel : SimpleTabbedWindowPanel<ShortEventRankingModel>
	{
		[SerializeField] private VirtualElementGroup virtualGroup;

		[SerializeField] private ShortEventRankingElementInjector myElement;

		[SerializeField] private ShortEventRankingElement elementPrefab;

		[SerializeField] private TextContent myPlaceText;

		[SerializeField] private Mask mask;

		protected override void SetupPanel(ShortEventRankingModel model)
		{
			virtualGroup.AddWithSetupable(elementPrefab, model.Ranking);
			virtualGroup.NotifyElementListChanged();

			mask.EnableThisMask();
			// The mask is enabled once now and again whenever the group sets up an element, so
			// rows created later also get it.
			virtualGroup.elements.ForEach(
				e => e.OnSetup.Add(
					(_g, _e, _go) =>
					{
						mask.EnableThisMask();
					}
				)
			);

			myElement.Component.Setup(model.Me);
			// A place of zero or less hides the text, but the text is still written.
			myPlaceText.gameObject.SetActive(model.Me.Place > 0);
			myPlaceText.Text = Lockit.GetLockit("short_event_rank_window_my_player").Replace("{PLACE}", model.Me.Place.ToString());
		}
	}
}
