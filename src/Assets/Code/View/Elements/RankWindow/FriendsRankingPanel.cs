/*
 * Shows the friends ranking tab. Setup takes a Model that bundles the ranking entries with a
 * Facebook connection flag. The entries are handed to a wrapped page scroll, and the flag sets the
 * connect button's state switch.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.WrappedPageScrolls;
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements.RankWindow;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class FriendsRankingPanel : SimpleTabbedWindowPanel<FriendsRankingPanel.Model>
    {
        // ================================================================================================================
        [SerializeField]
		private FriendsRankingEntryElementWrappedPageScroll scrollPage = null;
        [SerializeField]
        private RankWindowFacebookConnectStateSwitch facebookButtonStateSwitch = null;
        // ================================================================================================================
        public class Model
        {
            // ================================================================================================================
            public readonly IEnumerable<DuelRankingEntryModel> data;
            /// <summary>
            /// Selects the ON or OFF state of the connect button switch in SetupPanel.
            /// </summary>
            public readonly bool isConnectedToFacebook;
            // ================================================================================================================
            public Model(IEnumerable<DuelRankingEntryModel> data, bool isConnectedToFacebook)
            {
                // Stores the reference to the sequence as given; it is only enumerated later, when
                // SetupPanel passes it to the page scroll.
                this.data = data;
                this.isConnectedToFacebook = isConnectedToFacebook;
            }
            // ================================================================================================================
        }
		// ================================================================================================================
		private void Awake()
		{
		}
		// ================================================================================================================
        protected override void SetupPanel(Model model)
		{
			// The whole sequence goes to the page scroll, which splits it into pages.
			scrollPage.SetupPages(model.data);
			// true maps to ON and false to OFF; no other state is used here.
			facebookButtonStateSwitch.Switch(model.isConnectedToFacebook ? RankWindowFacebookConnectStateSwitch.State.ON : RankWindowFacebookConnectStateSwitch.State.OFF);
		}
		// ================================================================================================================
	}
}
