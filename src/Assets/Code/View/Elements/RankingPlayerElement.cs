/*
 * Wraps a player element with a switch that shows or hides the rank; setting up the player and
 * rank visibility are independent calls.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class RankingPlayerElement : MonoBehaviour
	{
		// ================================================================================================================
		[SerializeField]
		private PlayerSlotRankVisibilityStateSwitch stateSwitch = null;
		[SerializeField]
        private PlayerElement playerElement = null;
		// ================================================================================================================
		public void ShowRank(bool showRank)
		{
			// true selects the basic layout and false switches to RANK_HIDDEN.
			stateSwitch.Switch(showRank ? PlayerSlotRankVisibilityStateSwitch.State.BASIC : PlayerSlotRankVisibilityStateSwitch.State.RANK_HIDDEN);
		}
		// ================================================================================================================
        public void Setup(PlayerProfileModel model)
		{
			// Passes the profile straight through and leaves rank visibility untouched.
			playerElement.Setup(model);
		}
		// ================================================================================================================
	}
}
