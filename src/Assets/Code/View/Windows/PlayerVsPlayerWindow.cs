/*
 * Shows the pre-duel screen with the player's and opponent's profiles and the fishery's name and
 * small icon from the duel init model. Tapping the click blende raises blendeClicked to the
 * listeners. The animator's fishery-visible flag is set by OnMiddleCircleShown.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Input.Events;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class PlayerVsPlayerWindow : Window, ISetupable<PlayerProfileModel, DuelInitModel>
    {
        public event Action blendeClicked;

        [SerializeField]
        private PlayerElement playerElement = null;
        [SerializeField]
        private PlayerElement opponentElement = null;
        [SerializeField]
        private Animator animator = null;
        [SerializeField]
        private LockitTextContent fisheryNameText = null;
        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryIcon = null;
        [SerializeField]
        private GameObject clickBlende = null;

        /// <summary>
        /// Hash computed once for the animator's fishery-visible bool.
        /// </summary>
        private static readonly int FISHERY_VISIBLE_PARAMETER = Animator.StringToHash("fisheryVisible");
        
        public void Setup(PlayerProfileModel playerModel, DuelInitModel duelStartModel)
        {
            playerElement.Setup(playerModel);
            opponentElement.Setup(duelStartModel.Opponent);
            fisheryNameText.Text = duelStartModel.FisheryModel.TranslationId;
            fisheryIcon.AssetBundleEntryModel = duelStartModel.FisheryModel.SmallIcon;
            // The tap handler is added in Setup, so it is wired only after Setup has run.
            clickBlende.GetGestureHandlers().tap.Add(OnBlendeClicked);
        }

        private void OnMiddleCircleShown()
        {
            animator.SetBool(FISHERY_VISIBLE_PARAMETER, true);
        }

        private bool OnBlendeClicked(TapInfo ti)
        {
            if (blendeClicked != null)
            {
                blendeClicked();
            }
            return true;
        }
    }
}
