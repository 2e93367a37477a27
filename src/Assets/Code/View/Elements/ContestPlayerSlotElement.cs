/*
 * Shows a duel participant's slot with profile, outcome state, rod icon and perk preview. It also
 * exposes the profile's world position and the objects other code may shake. Setup fills
 * everything in one call.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestPlayerSlotElement : MonoBehaviour
    {
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private ContestPlayerSlotStateSwitch stateSwitch;
        [SerializeField]
        private GameObject playerProfileRoot;
        [SerializeField]
        private GameObject[] objectsToShake;
        [SerializeField]
        private GearPerksPreviewElementInjector perks;
        [SerializeField]
        private AssetBundleSpriteQuadContent rodIcon;

        public void Setup(PlayerProfileModel playerModel, DuelWinningStatus status, bool isPlayer, List<BasePerkModel> perks, Code.Model.AssetBundleEntryModel rodIcon)
        {
            playerElement.Setup(playerModel);
            stateSwitch.Switch(Convert(status, isPlayer));
            this.rodIcon.AssetBundleEntryModel = rodIcon;
            this.perks.Component.Setup(perks);
        }

        /// <summary>
        /// The duel status is seen from the player's side, so it is flipped for the opponent.
        /// OPPONENT_WINING gives WIN when isPlayer is false and LOSE when it is true. Any other
        /// non-draw status falls through to LOSE.
        /// </summary>
        private ContestPlayerSlotStateSwitch.State Convert(Enums.DuelWinningStatus status, bool isPlayer)
        {
            if (status == Enums.DuelWinningStatus.DRAW)
            {
                return ContestPlayerSlotStateSwitch.State.DRAW;
            }

            if ((status == Enums.DuelWinningStatus.PLAYER_WINNING && isPlayer) ||
                (status == Enums.DuelWinningStatus.OPPONENT_WINING && !isPlayer))
            {
                return ContestPlayerSlotStateSwitch.State.WIN;
            }

            return ContestPlayerSlotStateSwitch.State.LOSE;
        }

        /// <summary>
        /// Returns the transform position of the profile root in world space.
        /// </summary>
        public Vector3 GetProfileCenerWorldPosition()
        {
            return playerProfileRoot.transform.position;
        }

        /// <summary>
        /// Returns the serialized array itself.
        /// </summary>
        public GameObject[] ObjectsToShake
        {
            get { return objectsToShake; }
        }
    }
}
