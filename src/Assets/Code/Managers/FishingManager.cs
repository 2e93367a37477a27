/*
 * Runs one fishing minigame session on the client. StartMinigame logs analytics and builds a
 * MinigameModel from content settings, then hands that model to the state machine, the equipment,
 * fishery and splash controllers and a sound component, and subscribes to rod and line events.
 * RequestStartFishing sends a normal or restart request based on the type stored at start. The
 * reply fills the model with the fish and starts loading it; once loaded, the fish is placed in
 * the fishery and followed by splashes and line. RequestFinishFishing reports the result and
 * stats, and DisposeMinigame unsubscribes and tears the session down.
 */
using System;
using Assets.Code.Controllers.Minigame;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.StateMachines.MinigameStateMachine;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class FishingManager : AbstractGameManager
    {
        /// <summary>
        /// Raised after the model has been updated with the reply and loading of the fish has been
        /// started.
        /// </summary>
        public event Action<StartFishingReply> onStartFishingReply;

        /// <summary>
        /// Fired by FinishMinigame and then cleared, so listeners added here hear only one finish
        /// and must register again for the next session.
        /// </summary>
        private event Action minigameFinished;
        /// <summary>
        /// Cleared after firing by OutcomeWindowClosed, in the same way as minigameFinished.
        /// </summary>
        private event Action outcomeWindowClosed;
        /// <summary>
        /// Cleared after firing by OnRodThrown.
        /// </summary>
        private event Action rodThrown;
        /// <summary>
        /// Cleared after firing by LineThrown.
        /// </summary>
        private event Action lineThrown;
        private event Action pullClicked;
        /// <summary>
        /// Receives the tension already remapped by TensionChanged, not the raw value.
        /// </summary>
        private event Action<float> reelTensionChanged;
        /// <summary>
        /// Fired at the end of InitMinigame, after every controller has received the new model.
        /// </summary>
        private event Action startedMinigame;
        /// <summary>
        /// Fired at the end of DisposeMinigame, after the model has been released.
        /// </summary>
        private event Action endedMinigame;

        [SerializeField]
        private MinigameModel minigame;
        [SerializeField]
        private MinigameStateMachine stateMachine;
        /// <summary>
        /// A component added to this object for each session and destroyed when the session is
        /// disposed.
        /// </summary>
        private MinigameSoundController minigameSoundController;
        /// <summary>
        /// Kept from the last start so RequestStartFishing, which runs later, knows which request
        /// message to build.
        /// </summary>
        private MinigameType minigameType;
        private string starContenttFishingPriceId;
        /// <summary>
        /// Read only for a RESTART start, where its Id goes into the request.
        /// </summary>
        private SinglePriceContentModel startFishingPrice;

        /// <summary>
        /// NORMAL and RESTART each log their own analytics event; any other type logs nothing but
        /// still starts the session.
        /// </summary>
        public void StartMinigame(MinigameType minigameType, SinglePriceContentModel price)
        {
            switch (minigameType)
            {
                case MinigameType.NORMAL:
                    Game.AnalyticsManager.LogStartFishing();
                    break;
                case MinigameType.RESTART:
                    Game.AnalyticsManager.LogRestartFishing(price);
                    break;
            }

            InitMinigame(minigameType, price);
        }

        public override void SetupWithGame(Game game)
        {
            base.SetupWithGame(game);
            stateMachine.SetupWithGame(game);
        }

        /// <summary>
        /// The state machine needs content, so it is set up here, once the game model is available,
        /// rather than in SetupWithGame.
        /// </summary>
        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            stateMachine.SetupWithContentModel(Content);
        }

        /// <summary>
        /// Each call subscribes handlers with += that only DisposeMinigame removes, so every start
        /// must be matched by a dispose or the rod and line handlers run once per unmatched start.
        /// TimeToCatch.Random() gives each session its own time to catch.
        /// </summary>
        private void InitMinigame(MinigameType minigameType, SinglePriceContentModel price)
        {
            startFishingPrice = price;
            this.minigameType = minigameType;
            SettingsContentModel modelSettings = Content.Settings;
            minigame = new MinigameModel(modelSettings.TimeToCatch.Random(), modelSettings.WaitForActionMaxTime, modelSettings.VelocityAgressionModifier, modelSettings.MinigameCombo,
                Game.FisheryManager.FisheryAnimationController.Elements.InitPosition,
                Game.TutorialManager.CurrentTutorialMiniStep,
                Content.Settings.RandomCongratulationText());
            minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
            stateMachine.StartMinigame();
            Game.EquipmentManager.LineAnimationController.OnMinigameStart(minigame);
            Game.EquipmentManager.LineAnimationController.fellIntoWater += LineFellIntoWater;
            Game.EquipmentManager.LineAnimationController.thrown += LineThrown;
            Game.EquipmentManager.RodAnimationController.StartMinigame(minigame);
            Game.EquipmentManager.RodAnimationController.rodThrownEvent += OnRodThrown;
            Game.EquipmentManager.LureAnimationController.StartMinigame(minigame);
            Game.FisheryManager.WaterSplashesAnimationController.StartMinigame(Game.FisheryManager.FisheryAnimationController.FishCatchTransform, minigame);
            // Added fresh for each session; DisposeMinigame destroys it.
            minigameSoundController = gameObject.AddComponent<MinigameSoundController>();
            minigameSoundController.Init(minigame);
            Game.FisheryManager.FisheryAnimationController.SetMinigameModel(minigame);
            if (startedMinigame != null)
            {
                startedMinigame();
            }
        }

        /// <summary>
        /// Returns at once when no session exists, so a second call does nothing. Handlers are
        /// removed before the model is nulled, so controller events can no longer reach a released
        /// session.
        /// </summary>
        public void DisposeMinigame()
        {
            if (minigame == null)
            {
                return;
            }
            Game.EquipmentManager.LineAnimationController.fellIntoWater -= LineFellIntoWater;
            Game.EquipmentManager.LineAnimationController.thrown -= LineThrown;
            Game.EquipmentManager.RodAnimationController.rodThrownEvent -= OnRodThrown;
            Game.EquipmentManager.FinishMinigame();
            Game.FishManager.FinishMinigame();
            Game.FisheryManager.WaterSplashesAnimationController.FinishMinigame();
            minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
            minigame = null;
            if (minigameSoundController != null)
            {
                Destroy(minigameSoundController);
            }
            minigameSoundController = null;
            if (endedMinigame != null)
            {
                endedMinigame();
            }
        }

        /// <summary>
        /// Needs an active session, since minigame and Minigame are dereferenced. The result is set
        /// to CANCELED before RequestFinishFishing because that request converts the model's
        /// result. Setting the status to FINISHED raises OnMinigameStatusChanged, which logs the
        /// finish analytics.
        /// </summary>
        public void CancelMinigame()
        {
            Game.FishingManager.Minigame.Finished(MinigameResult.CANCELED);
            Game.FishingManager.RequestFinishFishing();
            stateMachine.PopManyStates(x => false);
            minigame.Update(MinigameStatus.FINISHED);
            Game.GameStateMachine.BackToMainscreen(true);
            Game.EquipmentManager.FinishMinigame(); // HACK: for case Rod animation in progress
        }

        /// <summary>
        /// While a session exists and is not paused, time in the current status is advanced by each
        /// frame's delta.
        /// </summary>
        private void Update()
        {
            if (minigame != null && !minigame.IsPaused)
            {
                minigame.TimeInStatus += Time.deltaTime;
            }
        }

        public void Pause()
        {
        }

        public void Resume()
        {
        }

        /// <summary>
        /// Must follow InitMinigame, which sets the type and price. Types other than NORMAL and
        /// RESTART send nothing.
        /// </summary>
        public void RequestStartFishing()
        {
            switch (minigameType)
            {
                case MinigameType.NORMAL:
                    SendStartFishingRequest(new StartFishingRequest());
                    break;
                case MinigameType.RESTART:
                    SendStartFishingRequest(new RestartFishingRequest { priceId = startFishingPrice.Id });
                    break;
            }
        }

        /// <summary>
        /// Either request message is answered with a StartFishingReply, which goes to OnStartReply.
        /// </summary>
        private void SendStartFishingRequest<T>(T message) where T : class, ProtoBuf.IExtensible
        {
            Game.ConnectionManager.SendDataAndRegister<T, StartFishingReply>(message, OnStartReply);
        }

        /// <summary>
        /// Looks up the fish content by the reply's id and sizes it from the reply's weight before
        /// storing both in the model. Loading is asynchronous: OnFishLoaded finishes the setup
        /// later, while listeners of onStartFishingReply are told right away.
        /// </summary>
        private void OnStartReply(StartFishingReply startFishingReply)
        {
            FishContentModel contentFish = Content.GetFish(startFishingReply.id);
            minigame.Update(startFishingReply, contentFish,
                GetFishSizeOnScreen(contentFish, startFishingReply.weight));
            Game.FishManager.LoadFish(minigame.Fish.Id, OnFishLoaded);
            if (onStartFishingReply != null)
            {
                onStartFishingReply(startFishingReply);
            }
        }

        /// <summary>
        /// The fish's on-screen size comes from Misc.Lerp, given the content's minimum and maximum
        /// on-screen size, the caught weight, and the content's minimum and maximum weight.
        /// </summary>
        private static float GetFishSizeOnScreen(FishContentModel fish, float fishWeight)
        {
            return Misc.Lerp(
                fish.MinFishSizeOnScreen, fish.MaxFishSizeOnScreen,
                fishWeight,
                fish.MinFishWeight, fish.MaxFishWeight);
        }

        /// <summary>
        /// Gives the fish controller the fishery's swim constraints, key positions, camera and
        /// elements, then marks the model's fish as loaded. Reparenting with false keeps the fish's
        /// local transform values under the fishery. The splashes then follow the fish, and the
        /// line follows the hook bone.
        /// </summary>
        private void OnFishLoaded()
        {
            Game.FishManager.FishMinigameController.Init(minigame,
                Game.FisheryManager.FisheryAnimationController.FishSwimConstraints,
                Game.FisheryManager.FisheryAnimationController.FishCatchTransform.localPosition,
                Game.FisheryManager.FisheryAnimationController.FishClosestFightingTransform.localPosition,
                Game.FisheryManager.FisheryAnimationController.FishReelInTransform.localPosition,
                Game.FisheryManager.FisheryAnimationController.FishPulledOutTransform,
                Game.FisheryManager.FisheryAnimationController.FisheryCamera,
                Game.FisheryManager.FisheryAnimationController.Elements);
            minigame.FishLoaded = true;
            Game.FishManager.Fish.transform.SetParent(Game.FisheryManager.Fishery.transform, false);
            Game.FisheryManager.WaterSplashesAnimationController.Follow(Game.FishManager.Fish.transform);
            Game.EquipmentManager.LineAnimationController.Follow(Game.FishManager.FishAnimationController.HookBone);
        }

        /// <summary>
        /// Needs a model whose result ConvertResult accepts, or the conversion throws before
        /// anything is sent. Negative combo progress is sent as 0: -0.3 becomes 0, while 0.6 stays
        /// 0.6.
        /// </summary>
        public void RequestFinishFishing()
        {
            Game.ConnectionManager.SendDataAndRegister<FinishFishingRequest, FinishFishingReply>(new FinishFishingRequest
            {
                result = ConvertResult(minigame.MinigameResult),
                comboBonus = Mathf.Max(0, Minigame.ComboProgressFraction),
                recordCombo = Minigame.RecordCombo,
                meanFPS = Minigame.MeanFPS,
                lineTensionTooLowWarningsNumber = Minigame.LineTensionTooLowWaningShownNumber,
                lineTensionTooHighWarningNumber = Minigame.LineTensionTooHighWaningShownNumber,
                qualityLevel = (int)Game.QualityManager.QualityLevel,
            }, OnFinishReply);
        }

        /// <summary>
        /// Only these five results map to server results; any other value, including one not yet
        /// set, throws.
        /// </summary>
        private static FinishFishingRequest.FishingResult ConvertResult(MinigameResult result)
        {
            switch (result)
            {
                case MinigameResult.SUCCESS:
                    return FinishFishingRequest.FishingResult.SUCCESS;
                case MinigameResult.FAILURE_FAILED_TO_HOOK_UP:
                    return FinishFishingRequest.FishingResult.FAILED_TO_HOOK_UP;
                case MinigameResult.FAILURE_LINE_TENSION_TOO_HIGH:
                    return FinishFishingRequest.FishingResult.LINE_TENSION_TOO_HIGH;
                case MinigameResult.FAILURE_LINE_TENSION_TOO_LOW:
                    return FinishFishingRequest.FishingResult.LINE_TENSION_TOO_LOW;
                case MinigameResult.CANCELED:
                    return FinishFishingRequest.FishingResult.CANCELED;
                default:
                    throw new Exception("Unexpected minigame result: " + result);
            }
        }

        /// <summary>
        /// The reply can come back after DisposeMinigame has cleared the model, so it is dropped in
        /// that case. A boss reward is built only when the reply carries successInfo.
        /// </summary>
        private void OnFinishReply(FinishFishingReply finishFishingReply)
        {
            if (minigame != null)
            {
                minigame.Update(finishFishingReply, finishFishingReply.successInfo != null ? Game.RewardManager.Create(finishFishingReply.successInfo.bossReward) : null);
            }
        }

        /// <summary>
        /// Only the FINISHED status is logged, together with the current gear, lure and quality
        /// level.
        /// </summary>
        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            if (status == MinigameStatus.FINISHED)
            {
                EquipmentModel equipment = Game.PlayerManager.Player.Equipment;
                Game.AnalyticsManager.LogFinishFishing(minigame.MinigameResult, minigame.Fish, minigame.BasePoints, equipment.GearModel, equipment.LureModel, minigame.MeanFPS, Game.QualityManager.QualityLevel.ToString());
            }
        }

        /// <summary>
        /// Listeners run once and the list is then cleared, so a second call without registering
        /// again does nothing.
        /// </summary>
        public void FinishMinigame()
        {
            if (minigameFinished != null)
            {
                minigameFinished();
                minigameFinished = null;
            }
        }

        public void OutcomeWindowClosed()
        {
            if (outcomeWindowClosed != null)
            {
                outcomeWindowClosed();
                outcomeWindowClosed = null;
            }
        }

        /// <summary>
        /// Maps tension from 0..1 onto -1..1: 0 gives -1, 0.5 gives 0, and 1 gives 1.
        /// </summary>
        public void TensionChanged(float value)
        {
            if (reelTensionChanged != null)
            {
                reelTensionChanged(value * 2 - 1);
            }
        }

        /// <summary>
        /// Subscribed to the line controller's thrown event during a session, and also callable
        /// directly; in both cases it fires only once per registration.
        /// </summary>
        public void LineThrown()
        {
            if (lineThrown != null)
            {
                lineThrown();
                lineThrown = null;
            }
        }

        private void OnRodThrown()
        {
            if (rodThrown != null)
            {
                rodThrown();
                rodThrown = null;
            }
        }

        /// <summary>
        /// Not one-shot: each fall into the water plays the splash sound and shows a splash.
        /// </summary>
        public void LineFellIntoWater()
        {
            Sound.PlaySoundEffect(SoundName.FISH_IN_SPLASH, false);
            Game.FisheryManager.WaterSplashesAnimationController.ShowSplash();
        }

        /// <summary>
        /// Listeners added through the register methods for finish, outcome window, rod throw and
        /// line throw are cleared when those events fire.
        /// </summary>
        public void RegisterOnMinigameFinished(Action listener)
        {
            minigameFinished += listener;
        }

        public void UnregisterOnMinigameFinished(Action listener)
        {
            minigameFinished -= listener;
        }

        public void RegisterOnOutcomeWindowClosedListener(Action listener)
        {
            outcomeWindowClosed += listener;
        }

        public void UnregisterOnOutcomeWindowClosedListener(Action listener)
        {
            outcomeWindowClosed -= listener;
        }

        public void RegisterOnRodThrownListener(Action listener)
        {
            rodThrown += listener;
        }

        public void UnregisterOnRodThrownListener(Action listener)
        {
            rodThrown -= listener;
        }

        public void RegisterOnLineThrownListener(Action listener)
        {
            lineThrown += listener;
        }

        public void UnregisterOnLineThrownListener(Action listener)
        {
            lineThrown -= listener;
        }

        public void RegisterPullClickedListener(Action listener)
        {
            pullClicked += listener;
        }

        public void UnregisterPullClickedListener(Action listener)
        {
            pullClicked -= listener;
        }

        public void RegisterReelTensionChangedListener(Action<float> listener)
        {
            reelTensionChanged += listener;
        }

        public void UnregisterReelTensionChangedListener(Action<float> listener)
        {
            reelTensionChanged -= listener;
        }

        public void RegisterStartedMinigame(Action listener)
        {
            startedMinigame += listener;
        }

        public void UnregisterStartedMinigame(Action listener)
        {
            startedMinigame -= listener;
        }

        public void RegisterEndedMiniGame(Action listener)
        {
            endedMinigame += listener;
        }

        public void UnregisterEndMiniGame(Action listener)
        {
            endedMinigame -= listener;
        }

        public MinigameModel Minigame
        {
            get{ return minigame; }
        }

        /// <summary>
        /// A model whose status is still UNDEFINED does not count as an active session.
        /// </summary>
        public bool IsMinigameActive
        {
            get{ return minigame != null && minigame.Status != MinigameStatus.UNDEFINED; }
        }
    }
}
