/*
 * Tutorial version of the main screen, which removes the splash screen on start. On each resume it
 * binds the window events and the equipment update, and refreshes the lure and the story quest. It
 * then swaps to the regular MainscreenWindowState once the tutorial's first part is finished;
 * otherwise it handles the offer pack. With no best pack it reports the "offer_pack" local step,
 * and otherwise it opens the best pack only while OfferPackShown is unset. Cast leads to the lure
 * chooser, to fishing, or to waiting for the lure to load.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Assets.Code.Managers;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_MainscreenWindowState : WindowState<FTUE_MainscreenWindow>
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.SplashScreenManager.RemoveSplashScreen();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onCastButtonClicked += OnCastButtonClicked;
            window.onCardAlbumClicked += OnCardAlbumClicked;
            window.howToPlayClicked += OnHowToPlayClicked;
            window.championshipClicked += OnChampionshipClicked;
            window.offerPackClicked += OnOfferPackClicked;
            // SetupLure is subscribed to equipment updates so the lure display follows changes,
            // and it is also called right away to show the current lure.
            Game.PlayerManager.Player.Equipment.update += SetupLure;
            SetupLure();
            SetupStoryQuest();
            if (Game.TutorialManager.FirstPartFinished)
            {
                ChangeStateAndRemoveMeFromHistory<MainscreenWindowState>();
            }
            else
            {
                if (Game.OfferPackManager.BestOfferPack == null)
                {
                    NotifyOfferPackLocalState();
                }
                else if(!Game.OfferPackManager.OfferPackShown)
                {
                    // The flag is set before opening, so resuming after the popup closes does not
                    // open it again.
                    Game.OfferPackManager.OfferPackShown = true;
                    OnOfferPackClicked(Game.OfferPackManager.BestOfferPack);
                }
                window.SetupOfferPack(Game.OfferPackManager.BestOfferPack);
            }
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onCastButtonClicked -= OnCastButtonClicked;
            window.onCardAlbumClicked -= OnCardAlbumClicked;
            window.howToPlayClicked -= OnHowToPlayClicked;
            window.championshipClicked -= OnChampionshipClicked;
            Game.PlayerManager.Player.Equipment.update -= SetupLure;
            window.offerPackClicked -= OnOfferPackClicked;
        }

        private void OnOfferPackClicked(OfferPackModel model)
        {
            var state = ChangeState<OfferPackPopupState>();
            state.Setup(model);
            // When the offer popup closes, the "offer_pack" local step is reported, the same as
            // when there is no pack.
            state.stateClosed += NotifyOfferPackLocalState;
        }

        private void NotifyOfferPackLocalState()
        {
            Game.TutorialManager.CurrentTutorialMiniStep.UpdateLocalStep("offer_pack");
        }

        private void OnCardAlbumClicked()
        {
            ChangeState<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
                VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = null,
            });
        }

        public void OpenNormalMainscreen()
        {
            ChangeStateAndRemoveMeFromHistory<MainscreenWindowState>();
        }

        public void OnCastButtonClicked()
        {
			// A CHANGE_LURE mini-step takes priority over fishing and opens the lure chooser with
			// the current mini-step.
			if (Game.TutorialManager.CurrentTutorialMiniStep.StepType == "CHANGE_LURE")
			{
				ChangeState<FTUE_ChooseFishWindowState>().Setup(Game.TutorialManager.Tutorial.CurrentMiniStep);
			}
			else if(Game.EquipmentManager.IsEquipmentLoaded && Game.FisheryManager.IsFisheryLoaded)
			{
				StartFishing();
			}
			else
			{
				// Removing before adding keeps at most one OnLureLoaded subscription, even if cast
				// is pressed repeatedly while loading.
				Game.EquipmentManager.lureLoadedEvent -= OnLureLoaded;
				Game.EquipmentManager.lureLoadedEvent += OnLureLoaded;
			}
        }

        private void OnLureLoaded()
        {
            // Unsubscribes first, so a later load event does not start fishing again.
            Game.EquipmentManager.lureLoadedEvent -= OnLureLoaded;
            StartFishing();
        }

        private void StartFishing()
        {
            ChangeState<MinigameWaitForCatchState>().Setup(MinigameType.NORMAL, null, Game.PlayerManager.Player.Equipment, null);
        }

        private void OnHowToPlayClicked()
        {
            ChangeState<HowToPlayWindowState>();
        }

        private void SetupLure()
        {
            window.SetupLure(Game.PlayerManager.Player.Equipment.LureModel);
        }

        private void SetupStoryQuest()
        {
            window.SetupStoryQuest(Game.FisheryManager.CurrentFisheryModel);
        }

        private void OnChampionshipClicked()
        {
            ChangeState<FTUE_ChampionshipWindowState>();
        }
    }
}
