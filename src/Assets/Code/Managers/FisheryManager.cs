/*
 * Keeps one model per fishery, built from content data and kept current from the player's profile
 * replies, and loads the scene asset for whichever fishery the player is in. Startup runs in
 * order: OnGameStarted subscribes to player events, InitData builds the models and then applies
 * the profile, and OnPlayerInitialized hooks player updates. Those updates load the current
 * fishery's asset, which is parented under a root scene object made in Awake before
 * fisheryLoadedEvent fires once. A player-driven switch sends a server request and waits on a
 * five-step counter before its success callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Controllers.Animations;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.Managers {
    public class FisheryManager : AbstractRequestGameManager {

        [SerializeField]
        private AssetBundleGameObject fisheryAssetBundleGameObject;
        /// <summary>
        /// Ordered by ascending Rank in InitFisheries; null until that runs.
        /// </summary>
        private List<FisheryModel> sortedFisheries;
        /// <summary>
        /// Keyed by fishery content id; lookups by id index it directly, so an unknown id throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, FisheryModel> fisheryModels = new Dictionary<string, FisheryModel>();
        /// <summary>
        /// Id whose asset was last requested, compared with the player's CurrentFisheryId to detect
        /// a change.
        /// </summary>
        private string currentFisheryId;
        private FisheryAnimationController fisheryAnimationController;
        private WaterSplashesAnimationController waterSplashesAnimationController;
        private GameObject fisheryScene;
        private VisibleFishModel visibleFish;
        /// <summary>
        /// Exists only while a ChangeFisheryAndDownloadAssets switch is pending; Cleanup detaches
        /// and drops it.
        /// </summary>
        private Counter changeFisheryCounter;

        /// <summary>
        /// Holds the sum of every fishery's claimable collections, recomputed in
        /// OnPlayerProfileUpdate.
        /// </summary>
        private GameObjectModel allClaimableCollectionsCountModel = new GameObjectModel("allClaimableCollections");

        public event Action fisheryLoadedEvent;
        public event Action currentFisheryChangedEvent;
        public event Action<FisheryModel> lastUnlockedFisheryUpdatedEvent;
        public event Action<bool> fisherySceneChangedEvent;
        public event Action<TutorQuestModel> newStoryQuest;

        public GameObject Fishery {
            get { return fisheryAssetBundleGameObject.Object; }
        }
        public FisheryAnimationController FisheryAnimationController {
            get { return fisheryAnimationController; }
        }
        public WaterSplashesAnimationController WaterSplashesAnimationController {
            get { return waterSplashesAnimationController; }
        }
        /// <summary>
        /// True only when an asset object exists and the id last requested matches the player's
        /// current fishery.
        /// </summary>
        public bool IsFisheryLoaded {
            get {
                return Fishery != null && currentFisheryId == Game.PlayerManager.Player.CurrentFisheryId;
            }
        }
        public FisheryModel CurrentFisheryModel {
            get { return currentFisheryId != null ? fisheryModels[currentFisheryId] : null; }
        }
        public List<FisheryModel> FisheryModels {
            get { return sortedFisheries; }
        }
        public VisibleFishModel VisibleFish {
            get { return visibleFish; }
        }

        /// <summary>
        /// Runs the handler at once if the fishery is already loaded; otherwise queues it, and it
        /// runs only on the next load because SignalFisheryLoaded clears the event afterwards.
        /// </summary>
        public void RegisterForFisheryLoaded(System.Action onFisheryLoaded) {
            if (IsFisheryLoaded) {
                onFisheryLoaded();
            } else {
                fisheryLoadedEvent += onFisheryLoaded;
            }
        }

        public override void OnGameStarted() {
            base.OnGameStarted();
            // OnPlayerInfoReply is registered here for PlayerInfo responses and is also called
            // directly from InitData.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initialized += OnPlayerInitialized;
            Game.PlayerManager.initData += InitData;
        }
        
        public void ChangeFishery(string fisheryId, System.Action onOkCallback, System.Action onFailCallback){
            Game.FishingManager.DisposeMinigame();
            SendChangeFisheryRequest(fisheryId, onOkCallback, onFailCallback);
        }

        public void ChangeFisheryAndDownloadAssets(string fisheryId, System.Action onOkCallback, System.Action onFaillCallback){
            // Assumes a current fishery is set, since CurrentFisheryModel is dereferenced here.
            if (fisheryId == Game.FisheryManager.CurrentFisheryModel.Id) {
                onOkCallback();
            } else if (Game.WindowManager.ShowThrobber(true)) {
                // Detaches any earlier counter first so its handlers can't count events meant for
                // this switch.
                Cleanup();
                // Five counts are expected: fishery loaded, gear, line and lure loaded, plus the
                // server's success callback passed to ChangeFishery; the fifth hides the throbber
                // and runs onOkCallback.
                changeFisheryCounter = new Counter(5);
                changeFisheryCounter.counterCompletedEvent += Game.WindowManager.HideThrobber;
                changeFisheryCounter.counterCompletedEvent += onOkCallback;
                
                fisheryLoadedEvent += changeFisheryCounter.Count;
                Game.EquipmentManager.gearLoadedEvent += changeFisheryCounter.Count;
                Game.EquipmentManager.lineLoadedEvent += changeFisheryCounter.Count;
                Game.EquipmentManager.lureLoadedEvent += changeFisheryCounter.Count;

                ChangeFishery(fisheryId, changeFisheryCounter.Count, onFaillCallback);
            }
        }

        /// <summary>
        /// Unsubscribes the counter from the same four events it was attached to, then clears and
        /// drops it.
        /// </summary>
        private void Cleanup(){
            if (changeFisheryCounter != null) {
                Game.FisheryManager.fisheryLoadedEvent -= changeFisheryCounter.Count;
                Game.EquipmentManager.gearLoadedEvent -= changeFisheryCounter.Count;
                Game.EquipmentManager.lineLoadedEvent -= changeFisheryCounter.Count;
                Game.EquipmentManager.lureLoadedEvent -= changeFisheryCounter.Count;

                changeFisheryCounter.Clear();
                changeFisheryCounter = null;
            }
        }

        /// <summary>
        /// Scans all models and returns the first with a matching Index, or null when none has it.
        /// </summary>
        public FisheryModel GetFishery(int index){
            return fisheryModels.Values.FirstOrDefault(f => f.Index == index);
        }

        public FisheryModel GetFishery(string id){
            return fisheryModels[id];
        }

        public bool IsFisheryAvailable(string id){
            // Availability comes from the backpack's gear entry for the fishery's gear id.
            return Game.PlayerManager.Player.Backpack.GetGear(GetFishery(id).GearModel.Id).IsAvailable;
        }

        public int GetFisheryIndex(FisheryModel fisheryModel) {
			return fisheryModel.Index;
		}

        public void AddToScene(GameObject gameObject){
            // Passing true keeps the object's world position while reparenting it under the root.
            gameObject.transform.SetParent(fisheryScene.transform, true);
        }

        /// <summary>
        /// The root must exist before AddToScene or SetFisheryVisible is used.
        /// </summary>
        private void Awake(){
            fisheryScene = new GameObject("fisheryScene");
        }

        protected override void OnDestroy(){
            fisheryLoadedEvent = null;
            currentFisheryChangedEvent = null;
            fisherySceneChangedEvent = null;
            base.OnDestroy();
        }

        private void OnPlayerInitialized(){
            Game.PlayerManager.Player.update += OnPlayerUpdate;
            OnPlayerUpdate();
        }

        private void InitData(MyProfileReply myProfileReply){
            // Models must be built first, because OnPlayerInfoReply indexes fisheryModels and uses
            // visibleFish.
            InitFisheries();
            OnPlayerInfoReply(myProfileReply.playerInfo);
        }

        private void InitFisheries() {
            visibleFish = new VisibleFishModel(Game.PlayerManager.Player.Backpack);
            foreach (FisheryContentModel fisheryContentModel in Content.Fisheries) {
                // Links each fishery and its backpack gear both ways through UpdateFishery.
                GearModel gearModel = Game.PlayerManager.Player.Backpack.GetGear(fisheryContentModel.Gear.Id);
                FisheryModel fisheryModel = new FisheryModel(fisheryContentModel, gearModel, VisibleFish, 
                    Game.PlayerManager.Player.Backpack);
                gearModel.UpdateFishery(fisheryModel);
                fisheryModels[fisheryContentModel.Id] = fisheryModel;

                fisheryModel.newStoryQuest += OnNewStoryQuest;
            }

            sortedFisheries = fisheryModels.Values.ToList();
            // Ranks are compared by subtraction: ranks 3 and 1 give 2, so the rank-1 fishery comes
            // first.
            sortedFisheries.Sort((a, b) => a.Rank - b.Rank);
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply) {
            OnPlayerProfileUpdate(playerInfoReply.fisheries);
            if (playerInfoReply.lastUnlockedFisherySpecified) {
                UpdateLastUnlockedFishery(playerInfoReply.lastUnlockedFishery);
            }

			// Only the first FISHERY-type collection is used; if none is present, locks stay as
			// they were.
			ActivationElementCollectionInfo fisheryActivationElementCollectionInfo =
				playerInfoReply.activationElements.Where(
					i => i.type.Equals(ActivationElementCollectionInfo.Type.FISHERY)).FirstOrDefault();
			if (fisheryActivationElementCollectionInfo != null) {
				UpdateActivationElements(fisheryActivationElementCollectionInfo);
			}

			// Likewise, the first FISH-type collection updates visible fish, and a missing one is
			// skipped.
			ActivationElementCollectionInfo fishActivationElementCollectionInfo =
				playerInfoReply.activationElements.Where(
					i => i.type.Equals(ActivationElementCollectionInfo.Type.FISH)).FirstOrDefault();
			if (fishActivationElementCollectionInfo != null) {
				visibleFish.Update(fishActivationElementCollectionInfo);
			}
        }

        /// <summary>
        /// Every fishery gets a new LockModel built from the element whose id equals its own, or
        /// from Find's no-match result.
        /// </summary>
        private void UpdateActivationElements( ActivationElementCollectionInfo activationElements ) {
			AllFisheries.ForEach( fishery => { fishery.FisheryLock = new LockModel(
				activationElements.elements.Find( fisheryLock => fisheryLock.id == fishery.Id ) ); } );
        }

        private void OnNewStoryQuest(TutorQuestModel model) {
            if (newStoryQuest != null) {
                newStoryQuest(model);
            }
        }
        
        private void UpdateLastUnlockedFishery(string fisheryId) {
            // Acts only when the id differs from the stored one, so repeated replies with the same
            // id don't re-fire the event.
            if (LastUnlockedFishery == null || !fisheryId.Equals(LastUnlockedFishery.Id)) {
                LastUnlockedFishery = GetFishery(fisheryId);

                // Also refreshes the unlocked flags of all fisheries up to this one's Index.
                UpdateLastFishery(fisheryId);

                if (lastUnlockedFisheryUpdatedEvent != null) {
                    lastUnlockedFisheryUpdatedEvent(LastUnlockedFishery);
                }
            }
        }

 
        /// <summary>
        /// Each progress entry updates its own model, so an entry for an unknown fishery id throws.
        /// </summary>
        private void OnPlayerProfileUpdate(List<Fishery> fisheryProgress) {
            fisheryProgress.ForEach(fisheryProgressProto =>
                fisheryModels[fisheryProgressProto.fisheryId].Update(fisheryProgressProto, Content, VisibleFish,
                    Game.PlayerManager.Player.Backpack));
            HashSet<string> caughtFish = new HashSet<string>();
            // Caught fish are merged across fisheries: {a,b} and {b,c} give {a,b,c}.
            fisheryProgress.ForEach(fisheryProgressProto => caughtFish.UnionWith(fisheryProgressProto.caughtFish));
            visibleFish.Update(caughtFish);

            // An empty progress list leaves the previous claimable total untouched.
            if (fisheryProgress.Count > 0) {
                allClaimableCollectionsCountModel.SetAmount(
                    fisheryModels.Values.Sum(fisheryModel => fisheryModel.ClaimableCollectionsCountModel.Amount));
            }
        }

        /// <summary>
        /// Called on every player update; an asset load starts only when the current fishery id has
        /// changed.
        /// </summary>
        private void OnPlayerUpdate() {
            if (currentFisheryId != Game.PlayerManager.Player.CurrentFisheryId) {
                ChangeFishery(Game.PlayerManager.Player.CurrentFisheryId);
            }
        }

        private void ChangeFishery(string fisheryId) {
            // Set before the asset entry is assigned, so CurrentFisheryModel resolves to the new
            // fishery.
            currentFisheryId = fisheryId;
            fisheryAssetBundleGameObject.loadSucceeded+=OnFisheryLoaded;
            fisheryAssetBundleGameObject.loadFailed+=OnFisheryLoadFailed;
            // Assigning the asset entry is what the load handlers subscribed above react to.
            fisheryAssetBundleGameObject.AssetBundleEntryModel = CurrentFisheryModel.AssetModel;
            if (currentFisheryChangedEvent != null) {
                currentFisheryChangedEvent();
            }
        }

        private void OnFisheryLoaded(){
            AddToScene(fisheryAssetBundleGameObject.Object);
            // Controllers are attached before signalling so fisheryLoadedEvent listeners can use
            // them.
            fisheryAnimationController = fisheryAssetBundleGameObject.Object.AddComponent<FisheryAnimationController>();
            waterSplashesAnimationController = fisheryAnimationController.WaterSplashes.AddComponent<WaterSplashesAnimationController>();
            SignalFisheryLoaded();
        }
        
        private void OnFisheryLoadFailed(){
            Game.CrashManager.ShowAssetBundleLoadErrorPopup();
        }

        /// <summary>
        /// Handlers fire once and are then removed, so each subscriber must register again for the
        /// next load.
        /// </summary>
        private void SignalFisheryLoaded(){
            if (fisheryLoadedEvent != null) {
                fisheryLoadedEvent();
                fisheryLoadedEvent = null;
            }
        }
        private void SendChangeFisheryRequest(string fisheryId, System.Action onOkCallback, System.Action onFailCallback){
            // OnChangeFisheryReply handles the reply; the two callbacks report success or failure
            // to the caller.
            SendGeneralRequest<ChangeFisheryRequest, ChangeFisheryReply>(
                new ChangeFisheryRequest() { fisheryId = fisheryId }, OnChangeFisheryReply, onOkCallback, onFailCallback);
        }

        private void OnChangeFisheryReply(ChangeFisheryReply changeFisheryReply){
            OnGeneralReply<ChangeFisheryReply>(changeFisheryReply.result);
        }

        public GameObjectModel AllClaimableCollectionsCountModel {
            get { return allClaimableCollectionsCountModel; }
        }

        public FisheryModel LastUnlockedFishery {
            get; private set;
        }

        public string LastUnlockedFisheryId {
            // Empty string when no fishery has been unlocked yet.
            get { return LastUnlockedFishery != null ? LastUnlockedFishery.Id : string.Empty; }
        }

        public void SetFisheryVisible(bool visible) {
            // Shows or hides everything parented under the root, not just the current fishery.
            fisheryScene.SetActive(visible);
        }

        public FisheryModel GetFisheryForLevel(int level) {
            // Sorts a copy by MinimalLevel and takes the last one the level reaches: with minimums
            // 1, 5 and 10, level 7 gives the 5 fishery. Last throws InvalidOperationException when
            // none qualifies.
            List<FisheryModel> sortedFisheriesByMinimalLevel = new List<FisheryModel>(fisheryModels.Values);
            sortedFisheriesByMinimalLevel.Sort((f1, f2) => f1.MinimalLevel.CompareTo(f2.MinimalLevel));
            return sortedFisheriesByMinimalLevel.Last(f => f.MinimalLevel <= level);
        }

        public IEnumerable<FisheryModel> AllFisheries {
            get { return fisheryModels.Values; }
        }

        public void UpdateLastFishery(string lastUnlockedFisheryId) {
            UpdateLastFishery(fisheryModels.Values, lastUnlockedFisheryId);
        }

        /// <summary>
        /// Every fishery whose Index is at most the last unlocked one's Index is marked unlocked:
        /// with the last at 2, indexes 0 to 2 unlock and higher ones lock. An unknown id changes
        /// nothing.
        /// </summary>
        public static void UpdateLastFishery(IEnumerable<FisheryModel> fisheryModels, string lastUnlockedFisheryId) {
            FisheryModel lastUnlockedFishery = fisheryModels.FirstOrDefault(f => f.Id == lastUnlockedFisheryId);
            if (lastUnlockedFishery != null) {
                foreach (FisheryModel fishery in fisheryModels) {
                    fishery.UpdateUnlocked(fishery.Index <= lastUnlockedFishery.Index);
                }
			}
        }
    }
}
