/*
 * Base window states that tie a GameState's lifecycle to a UI window. Creating the state creates
 * the window, and starting it sets the window up, either at once or, for external-model states,
 * only after a Setup call provides the data. Resuming unpauses the window and hooks the shared
 * status-bar and window events, and pausing reverses both. Stopping releases shared elements and
 * closes the window. The generic subclasses differ only in how many models they store and pass on
 * to the window's own Setup.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Assets.Code.Managers;
using Dallato;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Elements;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View;


namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Holds the lifecycle, status-bar wiring and navigation handlers shared by every window state.
    /// Subclasses supply the window and say whether its data arrives from outside.
    /// </summary>
    public abstract class WindowState : GameState
    {
        public abstract Window Window { get; }

        /// <summary>
        /// When true, OnStartState skips window setup and waits for NotifyExternalStateModel.
        /// </summary>
        protected abstract bool NeedExternalStateModel { get; }

        /// <summary>
        /// Set once an external model has been delivered. Together with NeedExternalStateModel it
        /// gates SetupWindow.
        /// </summary>
        bool externalStateModel;

        /// <summary>
        /// Raised from OnWindowDestroyed just before the window manager closes the window.
        /// </summary>
        public event Action destroyed;

        /// <summary>
        /// Raised by BeforeClose when the state navigates back through GoBackToPreviousState.
        /// </summary>
        public event Action stateClosed;

        protected WindowState()
        {
        }

        protected virtual bool ShouldShowThrobberOnLoad()
        {
            return true;
        }

        protected virtual void OnWindowSetup()
        {
        }

        /// <summary>
        /// Raises destroyed and then asks the shared menu element manager to collect unused shared
        /// elements. CloseWindow calls it before closing the window.
        /// </summary>
        protected virtual void OnWindowDestroyed()
        {
            if (destroyed != null)
            {
                destroyed();
            }
            SharedMenuElementManager.Instance.CollectGarbage();
        }

        protected virtual void ShowWindow()
        {
        }

        /// <summary>
        /// The event runs before the window manager closes the window, so subscribers still see it
        /// open.
        /// </summary>
        protected virtual void CloseWindow()
        {
            OnWindowDestroyed();
            Game.WindowManager.CloseWindow(Window);
        }

        protected virtual void BeforeClose()
        {
            if (stateClosed != null)
            {
                stateClosed();
            }
        }

        protected override void OnCreateState()
        {
            base.OnCreateState();
            ShowWindow();
        }

        /// <summary>
        /// States that need no external model set up their window here. External-model states wait
        /// for their Setup call instead.
        /// </summary>
        protected override void OnStartState()
        {
            base.OnStartState();

            if (NeedExternalStateModel == false)
            {
                SetupWindow();
            }
        }

        /// <summary>
        /// The window is unpaused and the standard listeners are attached on every resume.
        /// OnPauseState undoes both, so each resume and pause must stay paired.
        /// </summary>
        protected override void OnResumeState()
        {
            base.OnResumeState();

            if (Window != null)
            {
                Window.NotifyPaused(false);
            }

            AttachStandardListeners();
        }

        /// <summary>
        /// The window is marked paused before the base pause runs, and listeners are detached after
        /// it.
        /// </summary>
        protected override void OnPauseState()
        {
            if (Window != null)
            {
                Window.NotifyPaused(true);
            }

            base.OnPauseState();
            DetachStandardListeners();
        }

        /// <summary>
        /// Shared elements are released and their visibility recomputed before the window is
        /// closed. Without a window, nothing is done here.
        /// </summary>
        protected override void OnStopState()
        {
            base.OnStopState();

            if (Window != null)
            {
                Window.ReleaseSharedElements();
                SharedMenuElementManager.Instance.UpdateSharedElementsVisibility();
                CloseWindow();
            }
        }

        /// <summary>
        /// Observers get stateClosed and the window gets OnCloseNotified before the base navigation
        /// runs. This path assumes Window is non-null.
        /// </summary>
        protected override void GoBackToPreviousState()
        {
            BeforeClose();
            Window.OnCloseNotified();
            base.GoBackToPreviousState();
        }

        /// <summary>
        /// Returns the window's old-state animation name for the outgoing side and its new-state
        /// name for every other animation type.
        /// </summary>
        public override string GetDefaultAnimation(Animations.AnimationType animationType)
        {
            return animationType == Animations.AnimationType.OldStateAnimation ? Window.OldStateAnimation : Window.NewStateAnimation;
        }

        public override Animations.BaseStateAnimation GetAnimation(string name)
        {
            return Window.GetAnimation(name);
        }

        /// <summary>
        /// The window's IsDuringStateAnimation flag is true from BeforeAnimation until
        /// AfterAnimation.
        /// </summary>
        public override void BeforeAnimation(Animations.AnimationType type)
        {
            base.BeforeAnimation(type);
            Window.IsDuringStateAnimation = true;
        }

        public override void AfterAnimation(Animations.AnimationType type)
        {
            base.AfterAnimation(type);
            Window.IsDuringStateAnimation = false;
        }

        /// <summary>
        /// The getter reports false when there is no window. The setter writes straight to the
        /// window and needs one to exist.
        /// </summary>
        public override bool IsForcedToBeOnTopDuringStateAnimation
        {
            get
            {
                return Window != null ? Window.IsForcedToBeOnTopDuringStateAnimation : false;
            }

            set
            {
                Window.IsForcedToBeOnTopDuringStateAnimation = value;
            }
        }

        /// <summary>
        /// Runs the setup chain only when a window exists and its data is ready: either no external
        /// model is needed, or one has been delivered. If Setup arrives while Window is still null,
        /// nothing is done for the window at that point. Each later call runs the whole chain
        /// again.
        /// </summary>
        protected void SetupWindow()
        {
            if (Window != null)
            {
                if (externalStateModel || NeedExternalStateModel == false)
                {
                    SetupWindowImplementation();
                    OnWindowSetup();
                }
            }
        }

        /// <summary>
        /// Subclasses call this base first, so the status bar and tutorial are ready before the
        /// window gets its own model.
        /// </summary>
        protected virtual void SetupWindowImplementation()
        {
            SetupStatusBar();
            SetupTutorial();
        }

        /// <summary>
        /// Skipped when Content is null. Otherwise the bar gets the current and the next level's
        /// content. For a profile level of 7, that is GetLevel(7) and GetLevel(8).
        /// </summary>
        protected virtual void SetupStatusBar()
        {
            if (Content == null)
            {
                return;
            }

            Window.StatusBar.Setup(
                Content,
                Game.PlayerManager.Player, 
                Game.FisheryManager.AllClaimableCollectionsCountModel,
                Game.AchievementManager.Achievements,
                Game.PlayerManager.UnreadInboxMessagesNotification,
                Game.ChampionshipManager.ChampionshipProgress,
                Game.DuelsManager.RankingNotification,
                Content.GetLevel(Game.PlayerManager.Player.Profile.Level),
                Content.GetLevel(Game.PlayerManager.Player.Profile.Level + 1)
            );
        }

        protected virtual void SetupTutorial()
        {
            Window.SetupTutorial(Game, Content, Game.TutorialManager.Tutorial);
        }

        /// <summary>
        /// Entry point for Setup methods in external-model subclasses. It records that the model is
        /// present and attempts window setup right away.
        /// </summary>
        protected void NotifyExternalStateModel()
        {
            externalStateModel = true;
            SetupWindow();
        }

        protected void DoNothing()
        {
            
        }


        /// <summary>
        /// The native back button closes this state only when a window exists and the window
        /// manager shows no throbber.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return Window != null && Game.WindowManager.HasThrobber == false;
            }
        }

        /// <summary>
        /// Mirror of DetachStandardListeners. Any handler added here must also be removed there, or
        /// it stays subscribed after a pause and is added again on the next resume. This method
        /// assumes Window is non-null.
        /// </summary>
        void AttachStandardListeners()
        {
            Window.StatusBar.showPlayerProfile += OnShowPlayerProfile;
            Window.StatusBar.showChampionship += OnShowChampionship;
            Window.StatusBar.showBiggestFishRanking += OnShowBiggestFishRanking;
            Window.StatusBar.showPvp += OnShowPvp;
            
            Window.closeWindowEvent += OnCloseButtonClicked;

            // Both currency buttons go through wrappers that fix the shop enter model: FromHC for
            // in-app purchases, FromSC for soft currency.
            Window.StatusBar.showInAppPurchases += GoToInAppPurchaseCategoryFromStatusBar;
            Window.StatusBar.showScrInAppPurchases += GoToScInAppPurchaseCategoryFromStatusBar;

            Window.fishTaped += OnFishTaped;
            Window.perkPreviewTaped += OnPerkPreviewTaped;

            Window.leagueTaped += OnLeagueTaped;

            Window.openPlayerProfile += OnOpenPlayerProfile;

            Window.lureInfo += OnLureInfo;
            Window.lureUpgrade += OnLureUpgrade;

            Window.openClanInfo += OnOpenClanInfo;

            Window.inbox += OnInbox;

            Window.InitializeSharedElements();
            Window.RefreshDisableElements();
        }

        /// <summary>
        /// Also releases shared elements and collects garbage, the counterpart of
        /// InitializeSharedElements in the attach step.
        /// </summary>
        void DetachStandardListeners()
        {
            Window.StatusBar.showPlayerProfile -= OnShowPlayerProfile;
            Window.StatusBar.showChampionship -= OnShowChampionship;
            Window.StatusBar.showBiggestFishRanking -= OnShowBiggestFishRanking;
            Window.StatusBar.showPvp -= OnShowPvp;
            
            Window.closeWindowEvent -= OnCloseButtonClicked;

            Window.StatusBar.showInAppPurchases -= GoToInAppPurchaseCategoryFromStatusBar;
            Window.StatusBar.showScrInAppPurchases -= GoToScInAppPurchaseCategoryFromStatusBar;

            Window.fishTaped -= OnFishTaped;
            Window.perkPreviewTaped -= OnPerkPreviewTaped;

            Window.leagueTaped -= OnLeagueTaped;

            Window.openPlayerProfile -= OnOpenPlayerProfile;

            Window.lureInfo -= OnLureInfo;
            Window.lureUpgrade -= OnLureUpgrade;

            Window.openClanInfo -= OnOpenClanInfo;

            Window.inbox -= OnInbox;

            Window.ReleaseSharedElements();
            SharedMenuElementManager.Instance.CollectGarbage();
        }

        protected virtual void OnBackButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected virtual void OnCloseButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected virtual void OnShowPlayerProfile()
        {
            ChangeState<MyProfileState>().ShowProfileTab();
        }
            
        protected virtual void OnShowChampionship()
        {
            ChangeState<ChampionshipWindowState>();
        }

        protected virtual void OnShowBiggestFishRanking()
        {
            ChangeState<RankWindowState>();
        }

        /// <summary>
        /// Checks FirstPartFinished here, and GoToInAppPurchaseCategory checks it again on the way
        /// to the shop.
        /// </summary>
        protected virtual void OnShowInAppPurchases()
        {
            if (Game.TutorialManager.FirstPartFinished == true)
            {
                GoToInAppPurchaseCategoryFromStatusBar();
            }
        }

        protected virtual void OnShowPvp()
        {
            
        }

        void GoToInAppPurchaseCategoryFromStatusBar()
        {
            GoToInAppPurchaseCategory(ShopEnterModel.FromHC);
        }

        /// <summary>
        /// Until the first tutorial part is finished the tap does nothing. Afterwards the shop
        /// opens on the in-app purchase category with the given enter model.
        /// </summary>
        protected virtual void GoToInAppPurchaseCategory(ShopEnterModel enterModel)
        {
            if (Game.TutorialManager.FirstPartFinished == true)
            {
                ChangeStateFromStatusBarAction<StateMachines.GameStateMachine.ShopWindowState>().
                    ShowCategory(Enums.ShopItemType.IN_APP_PURCHASE).
                    SetupEnterModel(enterModel);
            }
        }

        void GoToScInAppPurchaseCategoryFromStatusBar()
        {
            GoToScInAppPurchaseCategory(ShopEnterModel.FromSC);
        }
        
        /// <summary>
        /// Same gate as the in-app purchase path, but it opens the soft-currency category.
        /// </summary>
        protected virtual void GoToScInAppPurchaseCategory(ShopEnterModel enterModel)
        {
            if (Game.TutorialManager.FirstPartFinished == true)
            {
                ChangeStateFromStatusBarAction<StateMachines.GameStateMachine.ShopWindowState>().
                    ShowCategory(Enums.ShopItemType.SOFT_CURRENCY).
                    SetupEnterModel(enterModel);
            }
        }

        /// <summary>
        /// Nested callbacks: the clan wall is refreshed first, then the clan info is fetched. The
        /// detail state opens only once both have called back.
        /// </summary>
        protected virtual void OnOpenClanInfo(long clanId)
        {
            Game.ClanWallManager.Refresh(() =>
            {
                Game.ClanWallManager.GetClanInfo(clanId, detailModel =>
                {
                    ChangeState<ClanDetailWindowState>().Setup(detailModel);
                });
            });
        }

        protected virtual void OnOpenPlayerProfile(string playerId)
        {
            Game.PlayerManager.OpenPlayerProfile(playerId);
        }

        public override void OnNativeBackButtonClicked()
        {
            base.OnNativeBackButtonClicked();
        }

        protected virtual void OnPerkPreviewTaped(List<BasePerkModel> perks)
        {
            ChangeState<PerkListPopupState>().Setup(perks);
        }

        protected virtual void OnLeagueTaped(LeagueContentModel league)
        {
            ChangeState<RankInfoWindowState>();
        }

        protected virtual void OnLureUpgrade(LureModel lureModel)
        {
            
        }

        protected virtual void OnInbox()
        {
            ChangeState<InboxState>();
        }

        protected virtual void ShowFishInfoState(CardAlbumWindowState.Model model)
        {
            ChangeState<CardAlbumWindowState>().Setup(model);
        }

        public virtual void OnFusionFinished(LureModel lureModel)
        {
            
        }

        /// <summary>
        /// Hook for status-bar navigation. By default it is a plain ChangeState, and subclasses can
        /// override it to change how these jumps are made.
        /// </summary>
        protected virtual S ChangeStateFromStatusBarAction<S>() where S : State, new()
        {
            return ChangeState<S>();
        }

        /// <summary>
        /// The calling state is handed to the card detail state before its Setup call.
        /// </summary>
        void OnLureInfo(LureModel lureModel)
        {
            var state = ChangeState<CardDetailWindowState>();
            state.SetupCallingState(this);
            state.Setup(lureModel);
        }

        /// <summary>
        /// Builds the album model from the backpack's lures and the fishery's visible fish. The
        /// initial lure is the backpack lure whose id matches the tapped fish's lure.
        /// </summary>
        protected virtual void OnFishTaped(FishContentModel model)
        {
            ShowFishInfoState(new CardAlbumWindowState.Model()
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
                VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = Game.PlayerManager.Player.Backpack.GetLure(model.Lure.Id)
            });
        }

    }

    /// <summary>
    /// Owns a window of type T. No external model is needed, so the window is set up as soon as the
    /// state starts.
    /// </summary>
    public class WindowState<T> : WindowState where T : Window, new()
    {
        protected T window;
 
        public WindowState() : base()
        {

        }

        public override Window Window
        {
            get
            {
                return window;
            }
        }

        protected override bool NeedExternalStateModel
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Loads and adds the window. If the state is already ACTIVE when the window exists, the
        /// window is told at once that it is not paused.
        /// </summary>
        protected override void ShowWindow()
        {
            window = Game.WindowManager.CreateAndAddWindow<T>(Game.WindowManager.LoadWindow<T>());
            if (StateStatus == Status.ACTIVE)
            {
                window.NotifyPaused(false);
            }
        }

    }

    /// <summary>
    /// Same window handling, but NeedExternalStateModel is true, so window setup waits for
    /// NotifyExternalStateModel.
    /// </summary>
    public class ExternalModelWindowState<T> : WindowState<T> where T : Window, new()
    {
        public ExternalModelWindowState()
            : base()
        {
        }

        protected override bool NeedExternalStateModel
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// The window is set up only after Setup supplies the model, which is then passed unchanged to
    /// the window's own Setup. The classes below follow the same pattern for two, three and four
    /// models.
    /// </summary>
    public class WindowState<T, D> : ExternalModelWindowState<T>, ISetupable<D> where T : Window, ISetupable<D>, new()
    {
        protected D stateModel;

        public WindowState() : base()
        {
        }

        /// <summary>
        /// Each call stores the model and re-runs the window setup if the window exists.
        /// </summary>
        public virtual void Setup(D stateModel)
        {
            this.stateModel = stateModel;
            NotifyExternalStateModel();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel);
        }
    }

    public class WindowState<T, D1, D2> : ExternalModelWindowState<T>, ISetupable<D1, D2> where T : Window, ISetupable<D1, D2>, new()
    {
        protected D1 stateModel1;
        protected D2 stateModel2;

        public WindowState()
            : base()
        {
        }

        public virtual void Setup(D1 stateModel1, D2 stateModel2)
        {
            this.stateModel1 = stateModel1;
            this.stateModel2 = stateModel2;

            NotifyExternalStateModel();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel1, stateModel2);
        }
    }

    public class WindowState<T, D1, D2, D3> : ExternalModelWindowState<T>, ISetupable<D1, D2, D3> where T : Window, ISetupable<D1, D2, D3>, new()
    {
        protected D1 stateModel1;  
        protected D2 stateModel2;
        protected D3 stateModel3;

        public WindowState()
            : base()
        {
        }

        public virtual void Setup(D1 stateModel1, D2 stateModel2, D3 stateModel3)
        {
            this.stateModel1 = stateModel1;  
            this.stateModel2 = stateModel2;
            this.stateModel3 = stateModel3;

            NotifyExternalStateModel();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel1, stateModel2, stateModel3);
        }
    }

    public class WindowState<T, D1, D2, D3, D4> : ExternalModelWindowState<T>, ISetupable<D1, D2, D3, D4> where T : Window, ISetupable<D1, D2, D3, D4>, new()
    {
        protected D1 stateModel1;  
        protected D2 stateModel2;
        protected D3 stateModel3;
        protected D4 stateModel4;

        public WindowState()
            : base()
        {
        }

        public virtual void Setup(D1 stateModel1, D2 stateModel2, D3 stateModel3, D4 stateModel4)
        {
            this.stateModel1 = stateModel1;  
            this.stateModel2 = stateModel2;
            this.stateModel3 = stateModel3;
            this.stateModel4 = stateModel4;

            NotifyExternalStateModel();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(stateModel1, stateModel2, stateModel3, stateModel4);
        }
    }

    /// <summary>
    /// Needs no external model. The window model is produced by ConvertStateModelToWindowModel when
    /// setup runs during OnStartState.
    /// </summary>
    public abstract class AdvancedWindowState<T, WindowModel> : WindowState<T> where T : Window, ISetupable<WindowModel>, new()
    {
        protected AdvancedWindowState() : base()
        {
        }

        protected abstract WindowModel ConvertStateModelToWindowModel();

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(ConvertStateModelToWindowModel());
        }
    }

    /// <summary>
    /// Receives one model type through Setup and hands the window a converted model of a different
    /// type.
    /// </summary>
    public abstract class AdvancedWindowState<T, StateModel, WindowModel> : ExternalModelWindowState<T>, ISetupable<StateModel> where T : Window, ISetupable<WindowModel>, new()
    {
        protected StateModel stateModel;

        protected AdvancedWindowState()
            : base()
        {
        }

        protected abstract WindowModel ConvertStateModelToWindowModel(StateModel stateModel);

        public virtual void Setup(StateModel stateModel)
        {
            this.stateModel = stateModel;
            NotifyExternalStateModel();
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(ConvertStateModelToWindowModel(stateModel));
        }
    }
}
