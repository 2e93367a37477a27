/*
 * Drives a splash screen's progress bar and text while game data loads, then notifies registered
 * listeners once loading finishes. OnConfigChosen starts loading by creating a counter sized to
 * ELEMENTS_TO_LOAD and hooking OnElementLoaded into seven load sources, and OnGameModelAvailable
 * reports the eighth. Each report advances the counter and refreshes the splash screen. The
 * counter's completion event sets loaded and fires the queued callbacks. The controller is found
 * once in OnGameStarted and is also used to show, hide or destroy the splash screen, with the
 * throbber part set the opposite way.
 */
using System;
using Assets.Code.Controllers.Game;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.Managers
{
    public class SplashScreenManager : AbstractGameManager
    {
        /// <summary>
        /// Must equal the number of load sources reporting to OnElementLoaded: the seven hooked in
        /// StartLoading plus OnGameModelAvailable.
        /// </summary>
        private const int ELEMENTS_TO_LOAD = 8;
        private SplashScreenController splashScreenController;
        
        private Counter counter;
        private bool loaded;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            splashScreenController = GameObject.FindGameObjectWithTag("SplashScreenController").GetComponent<SplashScreenControllerInjector>().Component;
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            OnElementLoaded();
        }

        /// <summary>
        /// Destroys the splash screen and drops the controller; the null check makes repeat calls
        /// do nothing, and later progress updates are skipped.
        /// </summary>
        public void RemoveSplashScreen()
        {
            if (splashScreenController != null)
            {
                UnityEngine.Object.Destroy(splashScreenController.gameObject);
                splashScreenController = null;
                Game.WindowManager.Throbber.SetThrobberPartVisible(true);
            }
        }

        public void HideSplashScreen()
        {
            splashScreenController.Disable();
            Game.WindowManager.Throbber.SetThrobberPartVisible(true);
        }
        
        public void ShowSplashScreen()
        {
            splashScreenController.Enable();
            Game.WindowManager.Throbber.SetThrobberPartVisible(false);
        }

        private event Action loadingComplete;

        /// <summary>
        /// Callers that register after loading has finished run at once, so no one waits for an
        /// event that already fired.
        /// </summary>
        public void RegisterOnLoadingComplete(Action onLoadingComplete)
        {
            if (loaded)
            {
                onLoadingComplete();
            }
            else
            {
                loadingComplete += onLoadingComplete;
            }
        }

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            StartLoading();
        }

        private void StartLoading()
        {
            counter = new Counter(ELEMENTS_TO_LOAD);
            counter.counterCompletedEvent += OnAllElementsLoaded;

            Game.EquipmentManager.RegisterForGearLoaded(OnElementLoaded);
            Game.EquipmentManager.RegisterForLineLoaded(OnElementLoaded);
            Game.EquipmentManager.RegisterForLureLoaded(OnElementLoaded);
            Game.FisheryManager.RegisterForFisheryLoaded(OnElementLoaded);
            Game.GameStateMachine.initialized += OnElementLoaded;
            Game.LockitManager.lockitLoadedEvent += OnElementLoaded;
            Game.PlayerManager.initialized += OnElementLoaded;

            UpdateProgress();
        }

        /// <summary>
        /// Adapter that lets OnElementLoaded be passed where a callback taking a MyProfileReply is
        /// expected; the reply is ignored.
        /// </summary>
        private void OnElementLoaded(MyProfileReply reply)
        {
            OnElementLoaded();
        }

        private void OnElementLoaded()
        {
            counter.Count();
            UpdateProgress();
        }

        private void UpdateProgress()
        {
            if (splashScreenController != null)
            {
                // With a count of 5 left, progress is 3, so the bar is set to (3 + 1) / 8 = 0.5
                // and the text key ends in 3.
                int progress = ELEMENTS_TO_LOAD - counter.CurrentCount;
                splashScreenController.SetupProgress((progress + 1f)/ELEMENTS_TO_LOAD);
                splashScreenController.SetupText("loadingScreen_progressInfo" + progress);
            }
        }

        private void OnAllElementsLoaded()
        {
            loaded = true;
            if (loadingComplete != null)
            {
                loadingComplete();
                // Cleared after firing so each queued callback runs once; later registrations are
                // run directly through the loaded flag.
                loadingComplete = null;
            }
        }
    }
}
