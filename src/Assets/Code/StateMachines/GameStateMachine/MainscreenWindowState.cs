using Assets.Code.Enums;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MainscreenWindowState : WindowState<MainscreenWindow>
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            Game.SplashScreenManager.RemoveSplashScreen();
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.MainscreenLoaded);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            if (!Game.TutorialManager.FirstPartFinished)
            {
                ChangeStateAndRemoveMeFromHistory<FTUE_MainscreenWindowState>();
                return;
            }

            window.startFishingButtonClicked += OnStartFishingButtonClicked;
            window.shopButtonClicked += OnShopButtonClicked;
            window.clanButtonClicked += OnClanButtonClicked;
            window.gearIconClicked += OnGearIconClicked;
            window.lureIconClicked += OnLureIconClicked;
            window.duelClicked += OnDuelClicked;
            Game.DuelsManager.onMatchStarted += OnMatchStarted;
            window.showCollections += OnShowCollections;
            window.showAchievements += OnShowAchievements;
            window.showFisheries += OnShowFisheries;
            window.shortEventButtonClicked += OnShortEventButtonClicked;
            window.shortEventClicked += OnShortEventClicked;
            window.offerPackClicked += OnOfferPackClicked;
            window.howToPlayClicked += OnHowToPlayClicked;
            window.challengesButtonClicked += OnChallengesButtonClicked;
            Game.ChallengesManager.statusReceived += window.SetupChallengeButton;
            window.buffBought += OnBuffBought;
            window.buffEquiped += OnBuffEquiped;
            window.buffUnequiped += OnBuffUnequiped;
            window.freeRewardClicked += OnFreeRewardClicked;
            window.duelBoosterClicked += OnDuelBoosterClicked;
            window.forceFinishQuest += OnForceFinishQuest;
            window.showQuestRewards += OnShowQuestRewards;
            window.timedBoosterStartOpen += OnTimedBoosterStartOpen;
            window.timedBoosterClaimClicked += OnTimedBoosterClaimClicked;
            window.timedBoosterInstantOpen += OnTimedBoosterInstantOpen;
            window.watchAdTimedBooster += OnWatchAdTimedBooster;
            window.BoosterShowTween.onFinished += OnBoosterArrived;
            Game.MessagesManager.newMessage += CheckForMessages;
            Game.ConnectionManager.connectivityChanged += OnConnectivityChanged;

            SetupMainscreen();
            CheckForMessages();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.startFishingButtonClicked -= OnStartFishingButtonClicked;
            window.shopButtonClicked -= OnShopButtonClicked;
            window.clanButtonClicked -= OnClanButtonClicked;
            window.gearIconClicked -= OnGearIconClicked;
            window.lureIconClicked -= OnLureIconClicked;
            window.duelClicked -= OnDuelClicked;
            Game.DuelsManager.onMatchStarted -= OnMatchStarted;
            window.showCollections -= OnShowCollections;
            window.showAchievements -= OnShowAchievements;
            window.showFisheries -= OnShowFisheries;
            window.shortEventButtonClicked -= OnShortEventButtonClicked;
            window.shortEventClicked -= OnShortEventClicked;
            window.offerPackClicked -= OnOfferPackClicked;
            window.howToPlayClicked -= OnHowToPlayClicked;
            window.challengesButtonClicked -= OnChallengesButtonClicked;
            Game.ChallengesManager.statusReceived -= window.SetupChallengeButton;
            window.buffBought -= OnBuffBought;
            window.buffEquiped -= OnBuffEquiped;
            window.buffUnequiped -= OnBuffUnequiped;
            window.freeRewardClicked -= OnFreeRewardClicked;
            window.duelBoosterClicked -= OnDuelBoosterClicked;
            window.forceFinishQuest -= OnForceFinishQuest;
            window.showQuestRewards -= OnShowQuestRewards;
            window.timedBoosterStartOpen -= OnTimedBoosterStartOpen;
            window.timedBoosterClaimClicked -= OnTimedBoosterClaimClicked;
            window.timedBoosterInstantOpen -= OnTimedBoosterInstantOpen;
            window.watchAdTimedBooster -= OnWatchAdTimedBooster;
            window.BoosterShowTween.onFinished -= OnBoosterArrived;
            Game.MessagesManager.newMessage -= CheckForMessages;
            Game.ConnectionManager.connectivityChanged -= OnConnectivityChanged;
        }

        private void OnConnectivityChanged(bool connected)
        {
            if (!connected) Game.GameStateMachine.SignalConnectionLost();
        }

        private void SetupMainscreen()
        {
            var equipment = Game.PlayerManager.Player.Equipment;
            window.SetupLure(equipment.LureModel);
            window.SetupGear(equipment);
            window.UpdateFishery(Game.FisheryManager.CurrentFisheryModel);
            window.SetupBuffs(Game.BuffManager.GetAvailableBuffs(), equipment);
            window.SetupOfferPack(Game.OfferPackManager.BestOfferPack);
            window.SetupFreeReward(Game.FreeRewardManager.FreeBooster);
            window.SetupDuelBooster(Game.DuelBoosterManager.DuelBoosterInfoModel);
            window.SetupChallengeButton(Game.ChallengesManager.Status);
            window.SetupShortEvents(Game.EventsManager.SortedShortEvents, Game.EventsManager.ShortEvents.Count);
            if (Game.EventsManager.CheckAndClearEventProgressChanged()) window.ShowShortEventsNotification();
            window.SetupShopNewItemsIndicator(Game.ShopManager.NewItemsModel);
            window.SetupClanUnreadWallMessageIndicator(Game.ClanWallManager.UnreadWallMessageCounter);
            window.SetupQuestViewType(Content.Settings.StoryQuestView);
            window.SetupLureNotification(Game.PlayerManager.Player.Backpack.NewLureCountModel, Game.PlayerManager.Player.Backpack.LureFusionCountModel);
            window.SetupPerkItemsIndicator(Game.PlayerManager.Player.Backpack.Gears);
            window.SetupTimedBoosters(Game.PlayerManager.Player.TimedBoosters);
            window.SetupTimedBoosterOpenRewardedAds(Game.PlayerManager.Player.TimedBoosters.Boosters.ConvertAll(b => Content.GetRewardedAdForTimedBooster(b.Id) as RewardedAdTimedBoosterContentModel));
            window.SetupTimedBoosterSpeedUpRewardedAds(Game.RewardedAdsManager.TimedBoosterSpeedUpAd);
            window.SetupAd(Game.RewardedAdsManager.MainscreenAd.IsAvailable, Game.RewardedAdsManager.MainscreenAd.Reward.CurrentPack);
        }

        // A timed booster placed in its slot while the main screen was away flies to it once no message is left to show; the slot shows it when it lands.
        private void AnimateArrivedBooster()
        {
            TimedBoosterModel arrived = Game.PlayerManager.Player.TimedBoosters.Boosters.Find(b => b.WaitingForReceiveAnimation);
            if (arrived != null && !window.BoosterShowTween.IsDuringAnimation())
            {
                window.AnimateBoosterArrived(arrived);
            }
        }

        private void OnBoosterArrived()
        {
            Game.PlayerManager.Player.TimedBoosters.Boosters.Find(b => b.WaitingForReceiveAnimation).NotifyReceiveAnimationFinished();
            AnimateArrivedBooster();
        }

        private void CheckForMessages()
        {
            if (Game.MessagesManager.HasWaitingMessages)
            {
                ChangeState<CheckForMessagesState>();
            }
            else
            {
                window.OnNoMessages();
                AnimateArrivedBooster();
            }
        }

        private void OnStartFishingButtonClicked()
        {
            ChangeState<MinigameWaitForCatchState>().Setup(MinigameType.NORMAL, null, Game.PlayerManager.Player.Equipment, null);
        }

        private void OnShopButtonClicked()
        {
            ChangeState<ShopWindowState>().SetupEnterModel(ShopEnterModel.FromMainscreenButton);
        }

        private void OnClanButtonClicked()
        {
            ClanWindowState.OpenClanWindow();
        }

        private void OnGearIconClicked()
        {
            ChangeState<GearState>().Setup(new GearState.Model { InitialFishery = Game.FisheryManager.CurrentFisheryModel });
        }

        private void OnLureIconClicked()
        {
            ChangeState<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
                VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = null,
            });
        }

        private void OnDuelClicked()
        {
            Game.DuelsManager.StartMatching(window.ShowDuelLockedTooltip);
        }

        private void OnMatchStarted()
        {
            Game.GameStateMachine.AddState<SearchForOpponentState>();
        }

        private void OnShowCollections()
        {
            ChangeState<MyProfileState>().ShowCollectionsTab();
        }

        private void OnShowAchievements()
        {
            ChangeState<MyProfileState>().ShowAchievementsTab();
        }

        private void OnShowFisheries()
        {
            ChangeState<ChooseFisheryState>();
        }

        private void OnShortEventButtonClicked()
        {
            ChangeState<ShortEventHubState>().Setup(Game.EventsManager.ShortEvents);
        }

        private void OnShortEventClicked(ShortEventModel model)
        {
            ChangeState<ShortEventWindowStateRedesign>().Setup(model);
        }

        private void OnOfferPackClicked(OfferPackModel model)
        {
            ChangeState<OfferPackPopupState>().Setup(model);
        }

        private void OnHowToPlayClicked()
        {
            ChangeState<HowToPlayWindowState>();
        }

        private void OnChallengesButtonClicked()
        {
            ChangeState<ChallengeWindowState>();
        }

        private void OnBuffBought(BuffModel buff)
        {
            ChangeState<ShopWindowState>().ShowCategory(ShopItemType.BUFF).SetupEnterModel(ShopEnterModel.FromBuffIcon(buff, false));
        }

        private void OnBuffEquiped(BuffModel buff)
        {
            Game.BuffManager.EquipBuff(buff, DoNothing, DoNothing);
        }

        private void OnBuffUnequiped(BuffModel buff)
        {
            Game.BuffManager.UnequipBuff(buff, DoNothing, DoNothing);
        }

        private void OnFreeRewardClicked()
        {
            Game.FreeRewardManager.ClaimFreeBooster(ShowReward);
        }

        private void OnDuelBoosterClicked()
        {
            Game.DuelBoosterManager.ClaimDuelBooster(ShowReward);
        }

        private void OnForceFinishQuest()
        {
            Game.QuestManager.ForceFinishStoryQuest(ShowReward);
        }

        private void OnShowQuestRewards()
        {
            Game.QuestManager.ClaimStoryQuest(reward =>
            {
                window.SwitchStoryQuest();
                ShowReward(reward);
            });
        }

        private void OnTimedBoosterStartOpen(TimedBoosterModel model)
        {
            Game.DuelsManager.OpenTimedBooster(model.Index);
        }

        private void OnTimedBoosterClaimClicked(TimedBoosterModel model)
        {
            Game.DuelsManager.ClaimTimeBooster(model.Index, ShowReward);
        }

        private void OnTimedBoosterInstantOpen(TimedBoosterModel model)
        {
            Game.ShopManager.CheckResources(new PriceContentModel(model.PriceToInstantOpen), price =>
            {
                window.CloseInfoTooltip(model);
                Game.DuelsManager.ClaimTimeBooster(model.Index, ShowReward);
            }, DoNothing, ShopEnterModel.FromResourceDeficiency.ToInstantOpenTimedBooster);
        }

        private void OnWatchAdTimedBooster(TimedBoosterModel model, RewardedAdContentModel ad)
        {
            Root.GetInstance().BlockInput();
            Game.RewardedAdsManager.ShowAd(ad.Id, watched => Root.GetInstance().UnlockInput());
        }

        private void ShowReward(ClaimableRewardModel reward)
        {
            Game.RewardManager.ShowAndClaim(reward);
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get { return false; }
        }
    }
}
