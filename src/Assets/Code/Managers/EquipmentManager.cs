/*
 * Loads the player's rod, line and lure as three asset-bundle objects, wires them together, and
 * keeps them in step with the player's equipment model. Once the player is initialized, each
 * equipment update compares the current gear and lure with the ones last loaded and starts reloads
 * for whatever changed; a gear change also reloads the line and the lure. Each finished load adds
 * the object to the fishery scene, attaches an animation controller and rewires whichever
 * controllers exist. Callers can wait on one part through the Register methods or on all three
 * through WaitForEquipment, and each queued callback runs once and is then dropped.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Controllers.Animations.RodLines;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Managers
{
    public class EquipmentManager : AbstractGameManager
    {
        [SerializeField]
        private AssetBundleGameObject gearAssetBundleGameObject;

        [SerializeField]
        private AssetBundleGameObject lureAssetBundleGameObject;

        [SerializeField]
        private AssetBundleGameObject lineAssetBundleGameObject;

        /// <summary>
        /// Each controller is set to null when its part starts reloading and is recreated on the
        /// loaded object, so null means that part is not ready yet.
        /// </summary>
        private RodAnimationController rodAnimationController;
        private RodLineAnimationController lineAnimationController;
        private LureAnimationController lureAnimationController;

        /// <summary>
        /// These hold the gear and premium flag as of the last ChangeGear; they are compared with
        /// the equipment model to decide whether the rod must reload.
        /// </summary>
        private GearModel gearModel;
        private bool isGearPremium;
        private LureModel lureModel;

        private EquipmentModel equipmentModel;

        public event Action gearLoadedEvent;

        public event Action lureLoadedEvent;

        public event Action lineLoadedEvent;

        /// <summary>
        /// Holds the callbacks waiting for all three parts; the list is swapped for a new one
        /// before they run.
        /// </summary>
        private List<Action> onLoaded = new List<Action>();

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Nothing loads until the player exists, because the equipment model is read from the
            // player.
            Game.PlayerManager.initialized += OnPlayerInitialized;
        }

        void OnPlayerInitialized()
        {
            equipmentModel = Game.PlayerManager.Player.Equipment;
            equipmentModel.update += OnEquipmentUpdated;
            // The call is forced so the first load happens even though there is no previous gear
            // or lure to differ from.
            OnEquipmentUpdated(true);
        }

        /// <summary>
        /// All three controllers must be loaded, because each one is dereferenced without a null
        /// check.
        /// </summary>
        public void FinishMinigame()
        {
            rodAnimationController.FinishMinigame();
            lineAnimationController.FinishMinigame();
            lureAnimationController.FinishMinigame();
        }

        /// <summary>
        /// Runs the callback at once if the rod object is already present; otherwise it queues the
        /// callback on gearLoadedEvent, which OnGearLoaded fires and clears, so each callback runs
        /// a single time.
        /// </summary>
        public void RegisterForGearLoaded(Action onGearLoaded)
        {
            if (IsGearLoaded)
            {
                onGearLoaded();
            }
            else
            {
                gearLoadedEvent += onGearLoaded;
            }
        }

        public void RegisterForLureLoaded(Action onLureLoaded)
        {
            if (IsLureLoaded)
            {
                onLureLoaded();
            }
            else
            {
                lureLoadedEvent += onLureLoaded;
            }
        }

        public void RegisterForLineLoaded(Action onLineLoaded)
        {
            if (IsLineLoaded)
            {
                onLineLoaded();
            }
            else
            {
                lineLoadedEvent += onLineLoaded;
            }
        }

        public GameObject Gear { get { return gearAssetBundleGameObject.Object; } }

        public GameObject Lure { get { return lureAssetBundleGameObject.Object; } }

        public GameObject Line { get { return lineAssetBundleGameObject.Object; } }

        public RodAnimationController RodAnimationController
        {
            get { return rodAnimationController; }
        }

        public RodLineAnimationController LineAnimationController
        {
            get { return lineAnimationController; }
        }

        public LureAnimationController LureAnimationController
        {
            get { return lureAnimationController; }
        }

        public bool IsGearLoaded { get { return Gear != null; } }

        public bool IsLureLoaded { get { return Lure != null; } }

        public bool IsLineLoaded { get { return Line != null; } }

        /// <summary>
        /// True only when all three objects exist; CheckEquipmentLoaded tests it after every load,
        /// so waiting callbacks fire after whichever part finishes last.
        /// </summary>
        public bool IsEquipmentLoaded { get { return IsGearLoaded && IsLineLoaded && IsLureLoaded; } }

        protected override void OnDestroy()
        {
            // This is null if the player never initialized, and in that case no handler was added.
            if (equipmentModel != null)
            {
                equipmentModel.update -= OnEquipmentUpdated;
            }

            base.OnDestroy();
        }

        /// <summary>
        /// This overload matches the signature of the model's update event, and regular updates are
        /// never forced.
        /// </summary>
        private void OnEquipmentUpdated()
        {
            OnEquipmentUpdated(false);
        }

        private void OnEquipmentUpdated(bool force)
        {
            // The rod also reloads when the same gear instance changes its premium flag, even
            // though the reference is unchanged.
            if (gearModel != equipmentModel.GearModel
                || isGearPremium != equipmentModel.GearModel.IsPremium
                || force)
            {
                ChangeGear(equipmentModel.GearModel);
            }

            // The lure reloads only on a different reference or when forced; ChangeGear may
            // already have reloaded it as part of a gear change.
            if (lureModel != equipmentModel.LureModel || force)
            {
                ChangeLure(equipmentModel.LureModel);
            }
        }

        private void ChangeGear(GearModel gearModel)
        {
            // The current lure is released from the rod before the rod is replaced.
            if (lureAnimationController != null)
            {
                lureAnimationController.ReleaseFromRod();
            }

            this.gearModel = gearModel;
            isGearPremium = gearModel.IsPremium;

            // Clearing the controller first makes SetupControllers skip the rod links until
            // OnGearLoaded attaches a new one.
            rodAnimationController = null;
            // Each part shows the throbber when its load starts, and that part's success or
            // failure handler hides it again.
            Game.WindowManager.ShowThrobber(true);
            // Removing each handler before adding it keeps exactly one subscription however often
            // the gear changes; removing a handler that is not attached does nothing.
            gearAssetBundleGameObject.loadSucceeded -= OnGearLoaded;
            gearAssetBundleGameObject.loadFailed -= OnRequiredAssetLoadFailed;
            gearAssetBundleGameObject.loadSucceeded += OnGearLoaded;
            gearAssetBundleGameObject.loadFailed += OnRequiredAssetLoadFailed;
            // The handlers are attached before the entry model is set, so they are in place for
            // whatever load that assignment triggers.
            gearAssetBundleGameObject.AssetBundleEntryModel = gearModel.AssetModel;

            lineAnimationController = null;
            Game.WindowManager.ShowThrobber(true);
            lineAssetBundleGameObject.loadSucceeded -= OnLineLoaded;
            lineAssetBundleGameObject.loadFailed -= OnRequiredAssetLoadFailed;
            lineAssetBundleGameObject.loadSucceeded += OnLineLoaded;
            lineAssetBundleGameObject.loadFailed += OnRequiredAssetLoadFailed;
            // The line asset comes from the gear model, so the line always follows the rod.
            lineAssetBundleGameObject.AssetBundleEntryModel = gearModel.LineModelAssetBundleEntry;

            // The lure is reloaded so it can attach to the new rod; on the first forced load
            // lureModel is still null, and OnEquipmentUpdated loads the lure next.
            if (lureModel != null)
            {
                ChangeLure(lureModel);
            }
        }

        private void OnGearLoaded()
        {
            // The rod is placed in the scene before its controller is attached; the controller's
            // lure release event lets the line pick up the lure.
            Game.FisheryManager.AddToScene(gearAssetBundleGameObject.Object);
            rodAnimationController = gearAssetBundleGameObject.Object.AddComponent<RodAnimationController>();
            rodAnimationController.lureReleaseEvent += OnLureReleased;
            // This runs again after every load, so the links between rod, line and lure are
            // complete no matter which load finishes last.
            SetupControllers();

            Game.WindowManager.HideThrobber();
            // The event is fired and then cleared, so callbacks registered for this load do not
            // run again on the next gear change.
            if (gearLoadedEvent != null)
            {
                gearLoadedEvent();
                gearLoadedEvent = null;
            }

            CheckEquipmentLoaded();
        }

        /// <summary>
        /// Every part shares this handler: it hides that load's throbber and shows the asset error
        /// popup, and no loaded callbacks run.
        /// </summary>
        private void OnRequiredAssetLoadFailed()
        {
            Game.WindowManager.HideThrobber();
            Game.CrashManager.ShowAssetBundleLoadErrorPopup();
        }

        private void OnLineLoaded()
        {
            Game.FisheryManager.AddToScene(lineAssetBundleGameObject.Object);
            lineAnimationController = lineAssetBundleGameObject.Object.AddComponent<RodLineAnimationController>();
            lineAnimationController.fellIntoWater += OnLineFellIntoToWater;
            SetupControllers();

            Game.WindowManager.HideThrobber();
            // Line initialization needs the fishery's fish camera and catch point, so it waits
            // until the fishery is loaded.
            Game.FisheryManager.RegisterForFisheryLoaded(OnFisheryLoaded);

            if (lineLoadedEvent != null)
            {
                lineLoadedEvent();
                lineLoadedEvent = null;
            }

            CheckEquipmentLoaded();
        }

        private void OnFisheryLoaded()
        {
            // The line may have started reloading between this registration and the moment the
            // fishery finished.
            if (lineAnimationController != null)
            {
                lineAnimationController.Init(Game.FisheryManager.FisheryAnimationController.FishCamera, Game.FisheryManager.FisheryAnimationController.FishCatchTransform.position);
            }
        }

        /// <summary>
        /// A null callback is ignored; otherwise it runs now if all three parts are loaded, or it
        /// is queued for NotifyEquipmentLoaded.
        /// </summary>
        public void WaitForEquipment(Action onLoaded)
        {
            if (onLoaded != null)
            {
                if (IsEquipmentLoaded)
                {
                    onLoaded();
                }
                else
                {
                    this.onLoaded.Add(onLoaded);
                }
            }
        }

        private void CheckEquipmentLoaded()
        {
            if (IsEquipmentLoaded)
            {
                NotifyEquipmentLoaded();
            }
        }

        private void NotifyEquipmentLoaded()
        {
            if (onLoaded.Count > 0)
            {
                // Swapping in a fresh list before invoking means that a callback which queues
                // again is added to the new list, not to the one being iterated.
                var loaded = onLoaded;
                onLoaded = new List<Action>();
                loaded.ForEach(o => o());
            }
        }

        private void ChangeLure(LureModel lureModel)
        {
            this.lureModel = lureModel;
            lureAnimationController = null;
            Game.WindowManager.ShowThrobber(true);
            lureAssetBundleGameObject.loadSucceeded -= OnLureLoaded;
            lureAssetBundleGameObject.loadFailed -= OnRequiredAssetLoadFailed;
            lureAssetBundleGameObject.loadSucceeded += OnLureLoaded;
            lureAssetBundleGameObject.loadFailed += OnRequiredAssetLoadFailed;
            // The asset comes from the lure's current upgrade, read at the time of this call.
            lureAssetBundleGameObject.AssetBundleEntryModel = lureModel.CurrentUpgrade.AssetModel;
        }

        private void OnLureLoaded()
        {
            Game.FisheryManager.AddToScene(lureAssetBundleGameObject.Object);
            // Unlike the rod and line controllers, the lure controller subscribes to nothing here;
            // it is driven through the rod and line events handled below.
            lureAnimationController = lureAssetBundleGameObject.Object.AddComponent<LureAnimationController>();
            SetupControllers();

            Game.WindowManager.HideThrobber();
            if (lureLoadedEvent != null)
            {
                lureLoadedEvent();
                lureLoadedEvent = null;
            }

            CheckEquipmentLoaded();
        }

        private void OnLineFellIntoToWater()
        {
            // This forwards the line's fell-into-water event to the lure and expects the lure
            // controller to be set.
            lureAnimationController.OnLineFellIntoWater();
        }

        /// <summary>
        /// When the rod releases the lure, the line attaches at the lure's current position and the
        /// lure then attaches to the line; nothing happens while the line is still loading.
        /// </summary>
        private void OnLureReleased()
        {
            if (lineAnimationController != null)
            {
                lineAnimationController.LureAttach(Lure.transform.position);
                lureAnimationController.AttachToLine();
            }
        }

        private void SetupControllers()
        {
            // For example, if the lure finishes first, nothing is linked yet; when the line
            // arrives, it is initialized from the rod's line end and lure bone and then handed to
            // the lure as its line bone.
            if (lineAnimationController != null)
            {
                if (rodAnimationController != null)
                {
                    lineAnimationController.Init(
                        rodAnimationController.RodLineEndTransform,
                        rodAnimationController.LureBoneTransform);
                }

                if (lureAnimationController != null)
                {
                    lureAnimationController.SetupLineBone(lineAnimationController.LureBoneTransform);
                }
            }

            if (rodAnimationController != null && lureAnimationController != null)
            {
                lureAnimationController.SetupRodBone(rodAnimationController.LureBoneTransform);
            }
        }
    }
}
