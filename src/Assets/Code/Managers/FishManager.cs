/*
 * Loads the minigame fish from an asset bundle and attaches its animation and minigame
 * controllers. LoadFish queues callbacks on a private event that fires once when the fish is
 * ready, and a request for the fish content already set skips the load. FinishMinigame clears the
 * asset entry and the model, so the next request loads again.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.Logging;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Minigame;
using Assets.Code.Gui;
using Assets.Code.Model.Player;

namespace Assets.Code.Managers
{
    public class FishManager : AbstractGameManager
    {
        [SerializeField]
        private AssetBundleGameObject fishAssetBundleGameObject;

        /// <summary>
        /// The fish content last requested; it is cleared on failure or dispose, so a repeat
        /// request is not skipped.
        /// </summary>
        private FishContentModel fishModel;
        private FishAnimationController fishAnimationController;
        private FishMinigameController fishMinigameController;

        private event Action onFishLoadedEvent;

        public void LoadFish(string fishId, Action onFishLoaded)
        {
            // Any fish object that is present counts as loaded, and the callback runs at once.
            if (IsFishLoaded)
            {
                onFishLoaded();
            }
            else
            {
                onFishLoadedEvent += onFishLoaded;
                ChangeFish(Content.GetFish(fishId));
            }
        }

        public void FinishMinigame()
        {
            DisposeFish();
        }

        public GameObject Fish { get { return fishAssetBundleGameObject.Object; } }

        public FishAnimationController FishAnimationController { get { return fishAnimationController; } }

        public FishMinigameController FishMinigameController { get { return fishMinigameController; } }

        public bool IsFishLoaded { get { return Fish != null; } }

        private void ChangeFish(FishContentModel fishModel)
        {
            // For the same content as before, no new load starts and the waiting callbacks run
            // now.
            if (this.fishModel == fishModel)
            {
                SignalFishLoaded();
            }
            else
            {
                this.fishModel = fishModel;
                // Removing each handler before adding it keeps one handler per event across
                // repeated loads.
                fishAssetBundleGameObject.loadSucceeded -= OnFishLoaded;
                fishAssetBundleGameObject.loadFailed -= OnFishLoadFailed;
                fishAssetBundleGameObject.loadSucceeded += OnFishLoaded;
                fishAssetBundleGameObject.loadFailed += OnFishLoadFailed;
                fishAssetBundleGameObject.AssetBundleEntryModel = fishModel.AssetModel;
            }
        }

        private void OnFishLoaded()
        {
            fishAnimationController = Fish.AddComponent<FishAnimationController>();
            // The component is added only when missing, so an asset that already carries it does
            // not get a second one.
            if (Fish.GetComponent<Dallato.PrefabContentInfo>() == null)
            {
                Fish.AddComponent<Dallato.PrefabContentInfo>();
            }
            fishMinigameController = Fish.AddComponent<FishMinigameController>();

            SignalFishLoaded();
        }

        private void OnFishLoadFailed()
        {
            // Clearing the model lets the next LoadFish for this fish try again; queued callbacks
            // stay queued.
            fishModel = null;
            Game.CrashManager.ShowAssetBundleLoadErrorPopup();
        }

        private void SignalFishLoaded()
        {
            if (onFishLoadedEvent != null)
            {
                onFishLoadedEvent();
                onFishLoadedEvent = null;
            }
        }

        private void DisposeFish()
        {
            fishAssetBundleGameObject.AssetBundleEntryModel = null;
            fishModel = null;
        }
    }
}
