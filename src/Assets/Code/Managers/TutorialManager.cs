/*
 * Keeps one tutorial model in sync with the server and derives from it which lure the player
 * should upgrade, equip or select next. Tutorial data arrives either inside player info (the first
 * profile reply or later PlayerInfo responses) or as a direct Tutorial response. The first message
 * creates the model from content, and later messages with the same id update it. Claim, difficulty
 * and skip requests go through the base class's SendGeneralRequest and OnGeneralReply. Lure
 * upgrade and equip events, and selection changes, call NotifyChanged on the model so its
 * listeners can refresh.
 */
using Assets.Code.Enums;
using System;
using System.Collections;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Tutorial;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.Managers.Network;

namespace Assets.Code.Managers {
    public class TutorialManager : AbstractRequestGameManager {
        private const string TAG = "TutorialManager";
        
        /// <summary>
        /// The single tutorial model, or null until the first tutorial message; once created it is
        /// never replaced.
        /// </summary>
        private TutorialModel tutorial;
        /// <summary>
        /// Holds the callback of the latest ClaimFrontendMinistep call; a second claim made before
        /// the first reply replaces it, so both replies run the newer callback.
        /// </summary>
        private Action onFrontendMinistepFinished;
        private TutorialMiniStepContentModel lastStep;
        private Action onSkipFinished;
        /// <summary>
        /// Cache for LureToUpgrade; it is set by every lureUpgraded event or lazily by the getter,
        /// and cleared by ClearLureToUpgrade.
        /// </summary>
        private LureModel lureToUpgrade;
        /// <summary>
        /// Set only through SetupSelectedLure; FishToSelect returns null when its candidate is this
        /// lure.
        /// </summary>
        private LureModel selectedLure;

        public TutorialManager() : base() {
        }

        public override void OnGameStarted() {
            base.OnGameStarted();

            // Both listeners deliver only after player init, so the tutorial content lookup in
            // OnTutorialInfo has data to work with.
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<Tutorial>.ResponseAfterPlayerInit(OnTutorialInfo, Game.PlayerManager, Game.ConnectionManager);
            
            Game.PlayerManager.initData += InitData;
            Game.PlayerManager.initialized += OnTutorialUpdated;
            Game.LureManager.lureUpgraded += OnLureUpgraded;
            Game.LureManager.lureEquiped += OnLureEquiped;
        }

        public TutorialModel Tutorial {
            get { return tutorial; }
        }

        public TutorialStepModel CurrentTutorialStep {
            // Returns null when content defines no default tutorial, even if a tutorial model
            // already exists.
            get { return IsTutorialAvailable && Tutorial != null ? Tutorial.CurrentStep : null; }
        }

        public TutorialMiniStepModel CurrentTutorialMiniStep {
            get { return IsTutorialAvailable && Tutorial != null ? Tutorial.CurrentMiniStep : null; }
        }

        private TutorialContentModel DefaultTutorialContentModel {
            get { return Content != null ? Content.DefaultTutorial : null; }
        }

        public bool IsTutorialAvailable {
            // Depends only on content having a default tutorial, not on any server tutorial data.
            get { return DefaultTutorialContentModel != null; }
        }

        public override void OnCreated() {
            base.OnCreated();

            // Records the last upgraded lure so that LureToUpgrade returns it instead of searching
            // the backpack.
            Game.LureManager.lureUpgraded += (LureModel l) => lureToUpgrade = l;
        }

        private void OnLureEquiped(LureModel lureModel)
        {
            if (tutorial != null)
            {
                tutorial.NotifyChanged();
            }
        }

        private void OnLureUpgraded(LureModel lureModel)
        {
            if (tutorial != null)
            {
                tutorial.NotifyChanged();
            }
        }

        private void InitData(MyProfileReply myProfileReply) {
            OnPlayerInfo(myProfileReply.playerInfo);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo) {
            if (playerInfo.tutorial != null) {
                OnTutorialInfo(playerInfo.tutorial);
            }
        }

        /// <summary>
        /// Creates the model from content on the first message, and silently drops any later
        /// message whose id differs from the model's id.
        /// </summary>
        private void OnTutorialInfo(Tutorial msg) {
            if (tutorial == null) {
                tutorial = new TutorialModel(Content.GetTutorial(msg.id));
                tutorial.update += OnTutorialUpdated;
            }
            else if (tutorial.Id != msg.id) {
                return;
            }

            // Reached both for a new model and for a matching id, so the first message is also
            // applied.
            tutorial.Update(msg);
        }

        public void ClaimFrontendMinistep(Action onFinish = null) {
            // Needs a current ministep; CurrentTutorialMiniStep is null when there is no tutorial
            // or no default tutorial content.
            ClaimFrontendMinistep(CurrentTutorialMiniStep.Id, onFinish);
        }

        public void ChooseDifficulty(bool hard, Action onFinish) {
            SetDifficultyRequest request = new SetDifficultyRequest(){id = Tutorial.Id, hard = hard};
            SendGeneralRequest<SetDifficultyRequest, SetDifficultyReply>(request, (SetDifficultyReply reply) => {
                OnGeneralReply<SetDifficultyReply>();
                if (onFinish != null) {
                    onFinish();
                }
            });
        }

        public void ClaimFrontendMinistep(string id, Action onFinish = null) {
            onFrontendMinistepFinished = onFinish;

            ClaimFrontendTutorialMinistepRequest request = new ClaimFrontendTutorialMinistepRequest(){ministepId = id};
            SendGeneralRequest<ClaimFrontendTutorialMinistepRequest, ClaimFrontendTutorialMinistepReply>(request, OnClaimReply);
        }

        private void OnClaimReply(ClaimFrontendTutorialMinistepReply reply) {
            // Reports the result through the base handler before the stored callback runs; the
            // callback runs whether the claim succeeded or not.
            OnGeneralReply<ClaimFrontendTutorialMinistepReply>(reply.result);

            if (onFrontendMinistepFinished != null) {
                onFrontendMinistepFinished();
            }
        }

        private void OnOnCallback() {
            
        }

        private void OnFailCallback() {
            
        }

        private void OnTutorialUpdated() {
            
        }

        private IEnumerator WaitForMain() {
            yield return null;
        }

        public bool IsInTutorial { 
            get { return Tutorial != null && Tutorial.IsActive; }
        }
        
        public bool FirstPartFinished {
            // True when there is no tutorial, when it is inactive, or when the current step is the
            // skip step.
            get { return Tutorial == null || !Tutorial.IsActive || CurrentTutorialStep.Id == Tutorial.SkipStep; }
        }

        public bool HasChampionship {
            get { return Tutorial != null && Tutorial.HasChampionship; }
        }

        public void Skip() {
            SkipTutorialRequest request = new SkipTutorialRequest();
            request.id = Tutorial.Id;
            lastStep = Tutorial.LastMinistep;

            SendGeneralRequest<SkipTutorialRequest, SkipTutorialReply>(request, OnSkipFinished);
        }

        private void OnSkipFinished(SkipTutorialReply reply) {
            OnGeneralReply<SkipTutorialReply>(reply.result);

            // On success the duel is closed silently and the game returns to the main screen; on
            // failure nothing changes here.
            if (reply.result) {
                Game.DuelsManager.SilentCloseDuel();
                Game.GameStateMachine.BackToMainscreen(false);
            }
        }

        public LureModel LureToUpgrade {
            get {
                if (lureToUpgrade == null) {
                    // Picks the first UPGRADEABLE lure in backpack order, then keeps returning it
                    // until it is cleared or another upgrade event replaces it.
                    lureToUpgrade = Game.PlayerManager.Player.Backpack.Lures.FirstOrDefault(l => l.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);
                }

                return lureToUpgrade;
            }
        }

        public void ClearLureToUpgrade() {
            lureToUpgrade = null;
        }

        public void UpdateLocalStep(String step) {
            if (CurrentTutorialMiniStep != null) {
                CurrentTutorialMiniStep.UpdateLocalStep(step);
            }
        }

        public LureModel NextFishToCatch {
            get {
                // No target outside the tutorial or on these two step ids.
                if (!IsInTutorial || CurrentTutorialStep.Id == "ftue_step_1" || CurrentTutorialStep.Id == "ftue_free_booster") {
                    return null;
                }
                
                // An active championship takes precedence: the first of its fish not yet caught,
                // or null when every fish is caught.
                if (Game.ChampionshipManager.CurrentChampionship != null && Game.ChampionshipManager.CurrentChampionship.CurrentStatus == ChampionshipStatus.ACTIVE) {
                    var fish = Game.ChampionshipManager.CurrentChampionship.MyFish.FirstOrDefault(f => !f.WasCatch);
                    return fish != null ? fish.Lure : null;
                }

                // Otherwise the current story quest decides: the backpack's copy of the lure for
                // its first required fish.
                var fishCondition = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.FishCondition;
                if (fishCondition != null && fishCondition.Fish.Length > 0) {
                    return Game.PlayerManager.Player.Backpack.GetLure(fishCondition.Fish.First().Lure.Id);
                }

                return null;
            }
        }

        public LureModel FishToUpgrade {
            get {
                LureModel lureModel = NextFishToCatch;
                // Keeps the next fish's lure only when it can be upgraded.
                return lureModel != null && lureModel.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE ? lureModel : null;
            }
        }

        public LureModel FishToEquip {
            get {
                LureModel lureModel = NextFishToCatch;
                // Keeps the next fish's lure only when it can't be upgraded and isn't equipped
                // yet.
                return lureModel != null && lureModel.UpgradeableStatus == UpgradeableStatus.NOT_UPGRADEABLE && !lureModel.IsEquipped ? lureModel : null;
            }
        }

        public LureModel FishToSelect {
            get {
                LureModel fishToSelect = (FishToUpgrade ?? FishToEquip);
                // Upgrade is preferred over equip. For example, if the next fish's lure A is
                // upgradeable and A is already selected, this returns null.
                return fishToSelect != selectedLure ? fishToSelect : null;
            }
        }

        public LureModel SelectedLure {
            get { return selectedLure; }
        }

        public void SetupSelectedLure(LureModel lureModel) {
            selectedLure = lureModel;

            if (tutorial != null) {
                // Lets model listeners see that FishToSelect may have changed.
                tutorial.NotifyChanged();
            }
        }
    }
}
