/*
 * Links a tab button to the duel ranking panel: the base TabButtonInjector gets the panel to
 * activate through TabPanelInjector, which returns the serialized DuelRankingPanel.
 */
using Assets.Code.View.Elements.RankWindow;
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class DuelTabButtonInjector : TabButtonInjector
    {
        // ================================================================================================================
		[SerializeField]
        private DuelRankingPanel panel = null;
        // ================================================================================================================
        protected override IActivatable TabPanelInjector
		{
			// Returns null until the panel is assigned in the inspector.
			get { return panel; }
		}
		// ================================================================================================================
	}
}
