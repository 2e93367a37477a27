/*
 * Shows one side of a duel: profile, total points, win or lose state and fish thumbnails.
 * Everything refreshes from the duel model in OnModelUpdated, and isPlayer chooses whether the
 * player or the opponent is shown.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestPlayerProfileElement : UpdatableElement<DuelModel>
    {
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private TextContent sumOfPointsText;
        [SerializeField]
        private ContestFishThumbailElementInjector[] fishInectors;
        [SerializeField]
        private bool isPlayer;
        [SerializeField]
        private WinLoseDrawStateSwitch winningSwitch;
        /// <summary>
        /// Passed on to the thumbnail setup. A change shows only at the next model update.
        /// </summary>
        private bool reverseFishOrderIfNotFull;

        

        protected override void OnModelUpdated()
        {
            playerElement.Setup(PlayerModel.Profile);
            // The profile is set and then reloaded, so the element redraws from the new profile.
            playerElement.ReloadModel();
            sumOfPointsText.Text = PlayerModel.SumOfPoint.ToString();
            SetupWinningSwitch();
            ContestFishThumbailElement.Setup(fishInectors, model, PlayerModel, reverseFishOrderIfNotFull);
        }

        private void SetupWinningSwitch()
        {
            // The switch is optional on this prefab.
            if (winningSwitch == null)
            {
                return;
            }
            // The side's own Status is mapped as it stands, with no flip for isPlayer. A status
            // with no case leaves the switch unchanged.
            switch (PlayerModel.Status)
            {
                case Enums.DuelWinningStatus.DRAW:
                    winningSwitch.Switch(WinLoseDrawStateSwitch.State.BASIC);
                    break;
                case Enums.DuelWinningStatus.PLAYER_WINNING:
                    winningSwitch.Switch(WinLoseDrawStateSwitch.State.WIN);
                    break;
                case Enums.DuelWinningStatus.OPPONENT_WINING:
                    winningSwitch.Switch(WinLoseDrawStateSwitch.State.LOSE);
                    break;
            }
        }

        public DuelPlayerModel PlayerModel
        {
            // Every read goes through this property, so the side is chosen anew each time from the
            // serialized flag.
            get { return isPlayer ? model.Player : model.Opponent; }
        }

        public void SetReverseFishOrderIfNotFull(bool reverse)
        {
            reverseFishOrderIfNotFull = reverse;
        }
    }
}
