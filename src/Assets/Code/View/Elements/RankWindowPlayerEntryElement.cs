/*
 * One row in the duel ranking list. Setup shows the entry's player, forces the slot into
 * Elo-points mode and fills the place badge from the entry's place. SetIsPlayer is a separate call
 * that toggles a green highlight on the row.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class RankWindowPlayerEntryElement : MonoBehaviour, ISetupable<DuelRankingEntryModel>
    {
		// ================================================================================================================
		[SerializeField]
        private RankingPlayerElement rankingElement = null;
        [SerializeField]
        private ActivePlayerSlotStateSwitch activePlayerSlotState = null;
        [SerializeField]
        private PlayerSlotStateSwitch playerSlotSwitch = null;
        [SerializeField]
        private RankingPlaceElementInjector placeElement = null;
		// ================================================================================================================
		public void Setup(DuelRankingEntryModel model)
		{
            rankingElement.Setup(model.Player);
			// The slot state is fixed to Elo points for every entry, whatever the model holds.
			playerSlotSwitch.Switch(PlayerSlotStateSwitch.State.ELO_POINTS);
            // The place badge is reached through the injector's component and receives the raw
            // place number.
            placeElement.Component.Setup(model.Place);
		}
        // ================================================================================================================
        public void SetIsPlayer(bool isPlayer)
		{
			// true gives GREEN_HIGHLIGHT and false resets to BASIC, so a reused row can lose an
			// earlier highlight.
			activePlayerSlotState.Switch(isPlayer ? ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT : ActivePlayerSlotStateSwitch.State.BASIC);
		}
		// ================================================================================================================
	}
}
