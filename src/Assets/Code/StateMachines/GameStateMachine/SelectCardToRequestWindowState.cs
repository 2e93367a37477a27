/*
 * Lets the player pick one of their lures to request, then closes and reports the pick through
 * lureSelected. The window model groups lures by fishery. It keeps only lures the player has at
 * least one of and whose rarity the current league allows to be requested.
 */
using System;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SelectCardToRequestWindowState : AdvancedWindowState<SelectcardToRequestWindow,SelectcardToRequestWindow.Model>
    {
        public event Action<LureModel> lureSelected;

        #region implemented abstract members of AdvancedWindowState[SelectcardToRequestWindow,Model]

        protected override SelectcardToRequestWindow.Model ConvertStateModelToWindowModel()
        {
            // For each fishery the lures are filtered to owned, requestable ones and sorted by
            // rarity, highest first. Fisheries left with none are dropped. Each list is keyed by
            // its first lure's Fishery, which exists because empty lists were removed. For
            // example, a fishery holding lures with amounts 0 and 2 yields a one-item list. A
            // duplicate Fishery key would make ToDictionary throw.
            var lures = Game.FisheryManager.AllFisheries.
                Select(f=> f.PlayerLures.Where(l=>l.Amount>0 && Game.PlayerManager.Player.Profile.League.CanRequestLure(l.Rarity)).OrderByDescending(l => l.Rarity).ToList()).Where(l => l.Count > 0).
                ToDictionary(l => l[0].Fishery, l => l);
            return new SelectcardToRequestWindow.Model()
            {
                allLures = lures,
                league = Game.PlayerManager.Player.Profile.League
            };
        }

        #endregion

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.lureSelected += OnLureSelected;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.lureSelected -= OnLureSelected;
        }

        private void OnLureSelected(LureModel lureModel)
        {
            // The state closes first, so subscribers hear of the pick only after the back
            // navigation has been requested.
            OnBackButtonClicked();

            if (lureSelected != null)
            {
                lureSelected(lureModel);
            }
        }

    }
}
