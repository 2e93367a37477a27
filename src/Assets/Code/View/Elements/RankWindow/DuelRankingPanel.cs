/*
 * Shows the duel ranking tab: every time the panel is set up, its virtual list is rebuilt with one
 * RankWindowPlayerEntryElement per ranking entry.
 */
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements.RankWindow;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class DuelRankingPanel : SimpleTabbedWindowPanel<IEnumerable<DuelRankingEntryModel>>
    {
        // ================================================================================================================
		[SerializeField]
        private VirtualElementGroup virtualElement = null;
        [SerializeField]
        private RankWindowPlayerEntryElement elementPrefab = null;
		// ================================================================================================================
		protected override void SetupPanel(IEnumerable<DuelRankingEntryModel> data)
		{
            // Clearing first makes each setup a full rebuild, so entries from an earlier call
            // never pile up.
            virtualElement.elements.Clear();
            // No per-element callback is passed here, while the clan search panel uses this slot
            // to wire click handlers.
            virtualElement.AddWithSetupable<RankWindowPlayerEntryElement, DuelRankingEntryModel>(elementPrefab, data, null);
			// Called after the list edits so the group reacts to the final list.
			virtualElement.NotifyElementListChanged();
		}
		// ================================================================================================================
	}
}
