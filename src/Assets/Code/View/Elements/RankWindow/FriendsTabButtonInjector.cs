/*
 * Links a tab button to the friends ranking panel: the base TabButtonInjector gets the panel to
 * activate through TabPanelInjector, which returns the serialized FriendsRankingPanel.
 */
using Assets.Code.View.Elements.RankWindow;
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class FriendsTabButtonInjector : TabButtonInjector
    {
        // ================================================================================================================
		[SerializeField]
        private FriendsRankingPanel panel = null;
        // ================================================================================================================
        protected override IActivatable TabPanelInjector
		{
			// Returns null until the panel is assigned in the inspector.
			get { return panel; }
		}
		// ================================================================================================================
	}
}
