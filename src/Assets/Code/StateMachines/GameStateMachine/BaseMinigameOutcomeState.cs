/*
 * Runs the result window shown after a minigame. Setup stores the minigame and gives the base
 * window state the settings, the fish animation controller and the fish's size category. Window
 * events and the Space key are hooked on resume and unhooked on pause. Closing takes two phases: a
 * close request before the minigame is FINISHED and the window animation has ended sets forceClose
 * and speeds the window up, and OnAnimationFinished then closes. Destroying the state tells the
 * fishing manager that the outcome window closed.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Assets.Code.Model;
using Dallato;
using System;
using Assets.Code.View.Elements;
using UnityEngine.Assertions;
using Object = UnityEngine.Object;


namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The five type arguments match the four models passed through Setup below, after the window
    /// type T.
    /// </summary>
    public class BaseMinigameOutcomeState<T> : WindowState<T, MinigameModel, SettingsContentModel, FishAnimationController, FishSizeCategoryContentModel> where T : MinigameOutcomeWindow, new()
    {
        private MinigameModel minigame;
        private bool allowClose;
        private bool speedUp;
        private bool forceClose;

        protected override bool ShouldShowThrobberOnLoad()
        {
            return false;
        }

        /// <summary>
        /// The size category is looked up from minigame.FishSizeCategoryId, so a null minigame
        /// throws here.
        /// </summary>
        public void Setup(MinigameModel minigame)
        {
            Setup(minigame, Content.Settings, Game.FishManager.FishAnimationController, Content.GetFishSizeCategory(minigame.FishSizeCategoryId));
            this.minigame = minigame;
        }
        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            // Shows the lure equipped at the moment the window is set up, not the lure stored with
            // the minigame.
            window.SetupCurrentLure(Game.PlayerManager.Player.Equipment.LureModel);
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            // speedUp is only read here, so SetSpeedUp has to be called before the state starts
            // for it to take effect.
            if (speedUp)
            {
                window.SpeedUp();
            }

            // The ad offer appears only when the ad is available and the player is outside the
            // tutorial.
            if (Game.RewardedAdsManager.FishingMultipliersRewardAd.IsAvailable && !Game.TutorialManager.IsInTutorial)
            {
                window.SetupRewardedAd((int)(Game.RewardedAdsManager.FishingMultipliersRewardAd.Multiplier));
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.blendeClicked += OnBlendeClicked;
            window.animationFinished += OnAnimationFinished;
            window.watchAd += WatchAd;
            window.showBiggestFish += OnShowBiggestFish;
            window.howToGetBiggerFishClicked += OnHowToGetBiggerFishClicked;
            // Space acts like the close button; it is removed on pause so only the active state
            // reacts to it.
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(OnCloseButtonClicked);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            // Pausing also turns off the fish camera along with the unhooked handlers.
            Game.FisheryManager.FisheryAnimationController.DisableFishCamera();
            window.blendeClicked -= OnBlendeClicked;
            window.animationFinished -= OnAnimationFinished;
            window.watchAd -= WatchAd;
            window.showBiggestFish -= OnShowBiggestFish;
            window.howToGetBiggerFishClicked -= OnHowToGetBiggerFishClicked;
            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(OnCloseButtonClicked);
        }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();
            Game.FishingManager.OutcomeWindowClosed();
        }
        /// <summary>
        /// Status bar navigation drops this state from history rather than keeping the finished
        /// outcome behind the new state.
        /// </summary>
        protected override S ChangeStateFromStatusBarAction<S>()
        {
            return ChangeStateAndRemoveMeFromHistory<S>();
        }

        /// <summary>
        /// Closes only after FINISHED and an ended animation; otherwise it sets forceClose so that
        /// OnAnimationFinished closes once the sped-up animation ends.
        /// </summary>
        protected override void OnCloseButtonClicked()
        {
            if (minigame.Status == MinigameStatus.FINISHED && allowClose)
            {
                Close();
            }
            else
            {
                forceClose = true;
                window.SpeedUp();
            }
        }

        /// <summary>
        /// Speeds up both the fishery animation and the window; OnAnimationFinished turns the
        /// fishery speed-up off again.
        /// </summary>
        private void OnBlendeClicked()
        {
            Game.FisheryManager.FisheryAnimationController.SpeedUp();
            window.SpeedUp(); 
        }

        private void OnAnimationFinished()
        {
            allowClose = true;
            Game.FisheryManager.FisheryAnimationController.DisableSpeedUp();
            if (forceClose)
            {
                Close();
            }
        }

        private void OnShowBiggestFish()
        {
            // ChangeState keeps this outcome in history, unlike the boss reward path in Close.
            var state = ChangeState<FishDetailedRankWindowState>();
            state.Setup(minigame.Fish.Id);
            state.SetupStandardInitialPosition();
        }

        public void SetSpeedUp(bool speedUp)
        {
            this.speedUp = speedUp;
        }

        private void Close()
        {
            // A boss catch replaces this state with the boss reward state. A normal catch takes
            // the base close.
            if (minigame.BossReward != null)
            {
                ChangeStateAndRemoveMeFromHistory<BossCaughtRewardState>().Setup(minigame);
            }
            else
            {
                base.OnCloseButtonClicked();
            }
        }

        private void WatchAd()
        {
            // Input stays blocked until OnAdFinished, which unlocks it whether or not the ad was
            // watched.
            Root.GetInstance().BlockInput();
            Game.RewardedAdsManager.ShowAd(Game.RewardedAdsManager.FishingMultipliersRewardAd.Id, OnAdFinished);
        }

        private void OnAdFinished(bool watched)
        {
            Root.GetInstance().UnlockInput();
            // Only a watched ad plays the bonus animation and removes the offer. A skipped ad
            // leaves the button available.
            if (watched)
            {
                window.AnimateAd();
                window.DisableAd();
            }
        }

        private void OnHowToGetBiggerFishClicked()
        {
            ChangeState<HowToGetBiggerFishWindowState>();
        }
    }
}
