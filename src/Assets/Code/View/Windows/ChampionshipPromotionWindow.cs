/*
 * Shows a championship promotion message for a place, then hides and closes itself on timers.
 * Setup fills the localized text, the raw place text and the place state switch, makes the content
 * visible, and schedules Finish after 1.5 seconds. Finish hides the content and schedules the
 * close handler 1.5 seconds later, so the window closes about 3 seconds after Setup.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Gui;
using Dallato;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Messages;
using Assets.Code.Utils;
using UnityEngine;

    public class ChampionshipPromotionWindow : Window, ISetupable<ChampionshipPromotionMessageModel> {
        [SerializeField]
        private TextContent placeText;

        [SerializeField]
        private ElementVisibilityStateSwitch visibiliyStateSwitch;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private TextContent rawPlaceText;

        [SerializeField]
        private RankingPlaceStateSwitch place;

        private readonly int FINISHED_STATE_HASH = Animator.StringToHash("FinishedState");

        public void Setup(ChampionshipPromotionMessageModel model) {
            // The place number is passed as a string argument to the localized text.
            placeText.Text = Lockit.GetLockit("championshipPromotionMessageText", model.Place.ToString());
            rawPlaceText.Text = model.Place.ToString();

            visibiliyStateSwitch.Visible = true;
            place.Switch(model.Place);
            
            Timer.AddTask(Finish, 1.5f);
        }

        private void Finish() {
            visibiliyStateSwitch.Visible = false;
            Timer.AddTask(OnCloseButtonClicked, 1.5f);
        }
    }
}
