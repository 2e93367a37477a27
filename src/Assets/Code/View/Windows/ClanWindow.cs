/*
 * Presents the clan screen and funnels every child panel's events into the window's own public
 * events, so outside code subscribes only on the window. Setup picks the visible tab set from
 * whether the player has a clan and what role they hold. It preselects the wall or the search tab
 * and hands the clan model to the panels. Changing the selected tab swaps each button's icon
 * between its normal and active sprite and moves the highlight background onto the chosen button.
 * AttachInitSearchTab adds a one-time request for the initial clan list the first time the search
 * tab is shown.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.StateMachines;
using Assets.Code.Utils;
using Assets.Code.View.Clans;
using Assets.Code.View.Elements;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ClanWindow : Window, ISetupable<ClanWindow.Model>
    {
        [SerializeField]
        ClanWindowTabButtons navigationBar;

        [SerializeField]
        private TabButtonDefinition[] tabs;

        [SerializeField]
        private ClanWallPanel wallPanel;

        [SerializeField]
        private ClanDetailWindow clanInfoPanel;

        [SerializeField]
        private CreateClanPanelInjector createClanPanel;

        [SerializeField]
        private SearchClanPanelInjector searchClanPanel;

        [SerializeField]
        private ClanPackWindow clanPackPanel;

        /// <summary>
        /// These three lists decide which tabs appear: with no clan, as a plain Member, and with
        /// any other role. Every entry needs a matching definition in tabs, because SetupTabs looks
        /// each one up with First, which throws when nothing matches.
        /// </summary>
        [SerializeField]
        private List<TabType> tabsWhenNotInClan;

        [SerializeField]
        private List<TabType> tabsWhenInClan;

        [SerializeField]
        private List<TabType> tabsWhenLeader;

        [SerializeField]
        private ClanApplicationPanelInjector applicationPanel;

        /// <summary>
        /// Optional; when it is not assigned, highlightTabSelection returns without doing anything.
        /// </summary>
        [SerializeField]
        private AlignWithWidget tabSelectionBG;

        /// <summary>
        /// Raised with the player's own clan id and false when the wall panel's clan info is
        /// clicked.
        /// </summary>
        public event Action<long, bool> info;
        public event Action<ClanCardRequestWallMessage> donate;
        public event Action requestDonation;
        public event Action<string> sendChat;

        public event Action<CountryContentModel> chooseCountryClicked;
        public event Action<ClanAvatarContentModel> chooseAvatarClicked;
        public event Action<StateMachines.GameStateMachine.CreateClanModel> createClan;
        public event Action<SearchClanRequestModel> search;
        public event Action<SearchClanRequestModel> advancedSearch;
        public event Action<ClanModel> detailsClicked;
        public event Action<ClanApplicationModel, bool> applicationReply;
        public event Action initClansRequired;
        public event Action<ClanWallMessage> liked;
        public event Action clanLeave;
        public event Action clanSettings;
        public event Action clanJoin;
        public event Action<ClanMemberModel> clanPromote;
        public event Action<ClanMemberModel> clanDemote;
        public event Action<ClanMemberModel> clanDiscard;
        public event Action<ClanMemberModel> clanOpenMemberProfile;
        public event Action clanOpenChest;

        /// <summary>
        /// Assigned in Setup; OnTabSetup and OnMyClanInfoClicked dereference it, so Setup must come
        /// before any tab button setup or wall info click.
        /// </summary>
        Model model;

        public enum TabType
        {
            ClanInfo,
            ClanWall,
            CreateClan,
            SearchClan,
            Applications,
            ClanPack
        }

        [Serializable]
        public class TabButtonDefinition : DynamicRadioButtonDefinition<TabType>
        {
            public Sprite sprite;
            public Sprite spriteActive;
        }

        public class Model
        {
            public ClanModel myClanModel;
            public ClanSettingsContentModel settings;
            public AmountNotification applicationAmountCounter;
        }

        /// <summary>
        /// Subscribes once per component lifetime. Panel events are re-raised through named
        /// forwarders or inline lambdas, and each one calls the window event only when it has
        /// subscribers.
        /// </summary>
        protected override void Awake() {
            base.Awake();

            this.wallPanel.donate += OnDonateClicked;
            this.wallPanel.requestDonation += OnRequestDonationClicked;
            this.wallPanel.sendChat += OnSendChat;
            this.wallPanel.chestInfoClicked += OnMyClanChestInfoClicked;
            this.wallPanel.clanInfoClicked += OnMyClanInfoClicked;
            this.wallPanel.playerProfileClicked += OpenPlayerProfile;
            this.wallPanel.liked += OnLikeClicked;
            this.createClanPanel.Component.chooseCountryClicked += OnChooseCountryClicked;
            this.createClanPanel.Component.chooseAvatarClicked += OnChooseAvatarClicked;
            this.createClanPanel.Component.createClan += CreateClan;
            this.searchClanPanel.Component.search += OnSearchStarted;
            this.searchClanPanel.Component.advancedSearch += OnAdvancedSearch;
            this.searchClanPanel.Component.detailsClicked += OnDetailsClicked;
            this.applicationPanel.Component.applicationReply += OnApplicationReply;
            this.clanInfoPanel.leave += () => { if (clanLeave != null) clanLeave(); };
            this.clanInfoPanel.settings += () => { if (clanSettings != null) clanSettings(); };
            this.clanInfoPanel.join += () => { if (clanJoin != null) clanJoin(); };
            this.clanInfoPanel.showProfile += (ClanMemberModel member) => { if (clanOpenMemberProfile != null) clanOpenMemberProfile(member); };
            this.clanInfoPanel.promote += (ClanMemberModel member) => { if (clanPromote != null) clanPromote(member); };
            this.clanInfoPanel.demote += (ClanMemberModel member) => { if (clanDemote != null) clanDemote(member); };
            this.clanInfoPanel.discard += (ClanMemberModel member) => { if (clanDiscard != null) clanDiscard(member); };
            this.clanPackPanel.openChest += () => { if (clanOpenChest != null) clanOpenChest(); };

            navigationBar.OnButtonSetup.Add<ClanWindowTabButtons, TabButtonWithNotification, TabType>(OnTabSetup);
            // Every selection change, whether from a click or from Select, refreshes the button
            // icons through ShowCategory; the selection data arrives untyped and is cast back to
            // TabType.
            navigationBar.OnSelectionChanged.Add((r, d) => ShowCategory((TabType)d, true));
        }

        /// <summary>
        /// Linear scan that returns the normal sprite of the first definition matching the type, or
        /// null when none matches; setButtonIcon ignores null, so the button keeps its current
        /// icon.
        /// </summary>
        private Sprite getSpriteFromType(TabType type) {
            for (int i = 0; i < tabs.Length; i++) {
                if (tabs[i].data == type)
                    return tabs[i].sprite;
            }
            return null;
        }

        private Sprite getActiveSpriteFromType(TabType type) {
            for (int i = 0; i < tabs.Length; i++) {
                if (tabs[i].data == type)
                    return tabs[i].spriteActive;
            }
            return null;
        }

        /// <summary>
        /// The icon is drawn by a SpriteQuadContent on a child named "tab-icon1"; a null sprite, a
        /// missing child or a missing component all leave the button unchanged.
        /// </summary>
        private void setButtonIcon(TabButtonWithNotification button, Sprite sprite) {
            if (sprite != null) {
                Transform bg = button.transform.Find("tab-icon1");
                if (bg != null) {
                    SpriteQuadContent content = bg.GetComponent<SpriteQuadContent>();
                    if (content != null) {
                        content.sprite = sprite;
                    }
                }
            }
        }

        /// <summary>
        /// Only the Applications tab gets the pending-application counter as its badge; every other
        /// tab has its notifications cleared.
        /// </summary>
        private void OnTabSetup(ClanWindowTabButtons buttons, TabButtonWithNotification button, TabType type) {
            setButtonIcon(button, getSpriteFromType(type));
            if (type.Equals(TabType.Applications)) {
                button.Notification.AddNotifications(model.applicationAmountCounter);
            }
            else {
                button.Notification.ClearNotifications();
            }
        }

        /// <summary>
        /// Walks every button so exactly the selected type shows its active sprite and all others
        /// revert to the normal one.
        /// </summary>
        private void ShowCategory(TabType type, bool animate = false) {
            navigationBar.enumerateButtons<TabType>((button, buttonType) => {
                if (buttonType == type) {
                    setButtonIcon(button, getActiveSpriteFromType(buttonType));
                }
                else {
                    setButtonIcon(button, getSpriteFromType(buttonType));
                }
            });

            // The wall's request-lure buttons are hidden whenever a tab other than the wall
            // becomes selected.
            if(type != TabType.ClanWall)
                wallPanel.hideRequestLureButtons();
        }

        /// <summary>
        /// A Member role gets tabsWhenInClan, and any other role gets tabsWhenLeader. With a clan,
        /// the wall tab opens and the wall, application, info and pack panels all receive the same
        /// clan model. Without a clan, only the search tab is preselected and those panels are not
        /// set up. The create-clan panel is set up in both cases.
        /// </summary>
        public void Setup(Model model)
        {
            // Stored before SetupTabs so OnTabSetup can read the application counter while the
            // buttons are being built.
            this.model = model;

            if (model.myClanModel != null) {
                if (model.myClanModel.Me.Role == ClanRole.Member) {
                    SetupTabs(tabsWhenInClan);
                }
                else {
                    SetupTabs(tabsWhenLeader);
                }

                this.navigationBar.Select(TabType.ClanWall);
                // Highlighted directly, because the selection handler that also highlights is
                // hooked up only by AttachInitSearchTab.
                highlightTabSelection(TabType.ClanWall);

                wallPanel.Setup(model.myClanModel);
                applicationPanel.Setup(model.myClanModel);
                clanInfoPanel.Setup(new ClanDetailWindow.Model() { clanModel = model.myClanModel, myClanModel = model.myClanModel });
                clanPackPanel.Setup(new ClanPackWindow.Model() { clanModel = model.myClanModel, myClanModel = model.myClanModel });
            }
            else {
                SetupTabs(tabsWhenNotInClan);
                this.navigationBar.Select(TabType.SearchClan);
                highlightTabSelection(TabType.SearchClan);
            }
            this.createClanPanel.Setup(model.settings);
        }

        /// <summary>
        /// Guards against subscribing OnSelectionChanged more than once when AttachInitSearchTab is
        /// called repeatedly.
        /// </summary>
        private bool initSearchTabAttached;
        public void AttachInitSearchTab()
        {
            if (!initSearchTabAttached) {
                this.navigationBar.OnSelectionChanged.Add((b, t) => OnSelectionChanged((ClanWindowTabButtons)b, (TabType)t));
                initSearchTabAttached = true;
            }

            // Runs the handler for the tab that is already selected, so if Setup left SearchClan
            // selected, the initial clan load is requested at once.
            OnSelectionChanged(navigationBar, navigationBar.GetSelected<TabType>());
        }

        /// <summary>
        /// Set only when initClansRequired actually fires; if nobody is subscribed at that moment,
        /// the flag stays false and a later search-tab selection tries again.
        /// </summary>
        bool searchInit = false;
        void OnSelectionChanged(ClanWindowTabButtons buttons, TabType tab) {
            if (tab == TabType.SearchClan && initClansRequired != null && searchInit == false) {
                searchInit = true;
                initClansRequired();
            }
            highlightTabSelection(tab);
        }

        public void ShowDonationReward(long requestId, Assets.Code.Model.ClaimableRewards.ClaimableRewardModel reward)
        {
            this.wallPanel.ShowDonationReward(requestId, reward);
        }

        private void highlightTabSelection(TabType tab) {
            if (tabSelectionBG == null)
                return;

            // Assumes the bar has a button for this tab and that the button carries a Widget.
            Button button = navigationBar.getButton(tab);
            tabSelectionBG.target = button.GetComponent<Widget>();
        }

        public void SetupCountry(CountryContentModel country)
        {
            this.createClanPanel.Component.SetupCountry(country);
        }

        public void SetupAvatar(ClanAvatarContentModel avatar)
        {
            this.createClanPanel.Component.SetupAvatar(avatar);
        }

        public void SetupSearchResult(IEnumerable<ClanModel> clans)
        {
            this.searchClanPanel.Component.SetupSearchResult(clans);
        }

        public void SetupAdvancedSearch(SearchClanRequestModel seachModel)
        {
            this.searchClanPanel.Component.SetupAdvancedSearch(seachModel);
        }

        /// <summary>
        /// Hides every defined tab first, then builds buttons in the order of the given list, each
        /// mapped to its definition by matching data; for example [ClanWall, ClanInfo] shows those
        /// two tabs in that order.
        /// </summary>
        private void SetupTabs(List<TabType> types) {
            navigationBar.HideTabs(tabs);
            navigationBar.SetupAutomatic(
                types.Select((TabType e) =>
                    tabs.First((TabButtonDefinition _e) => _e.data == e)
                )
            );
        }

        private void OnLikeClicked(ClanWallMessage message)
        {
            if (liked != null)
                liked(message);
        }

        private void OnDonateClicked(ClanCardRequestWallMessage message)
        {
            if (donate != null)
                donate(message);
        }

        private void OnRequestDonationClicked()
        {
            if (requestDonation != null)
                requestDonation();
        }

        private void OnSendChat(string message)
        {
            if (sendChat != null)
                sendChat(message);
        }

        private void OnChooseCountryClicked(CountryContentModel country)
        {
            if (chooseCountryClicked != null)
                chooseCountryClicked(country);
        }

        private void OnChooseAvatarClicked(ClanAvatarContentModel avatar)
        {
            if (chooseAvatarClicked != null)
                chooseAvatarClicked(avatar);
        }

        private void CreateClan(StateMachines.GameStateMachine.CreateClanModel model)
        {
            if (createClan != null)
                createClan(model);
        }

        private void OnSearchStarted(SearchClanRequestModel searchModel)
        {
            if (search != null)
                search(searchModel);
        }

        private void OnAdvancedSearch(SearchClanRequestModel searchModel)
        {
            if (advancedSearch != null)
                advancedSearch(searchModel);
        }

        /// <summary>
        /// Selecting through the navigation bar fires the selection handlers, so icons and
        /// highlight follow the switch to the pack tab.
        /// </summary>
        private void OnMyClanChestInfoClicked()
        {
            navigationBar.Select(TabType.ClanPack);
        }

        private void OnMyClanInfoClicked()
        {
            // Requires a clan model, which Setup supplies only to the wall panel when the player
            // has a clan.
            if (info != null)
                info(model.myClanModel.Id, false);
        }

        private void OnApplicationReply(ClanApplicationModel model, bool result)
        {
            if (applicationReply != null)
                applicationReply(model, result);
        }

        private void OnDetailsClicked(ClanModel clanModel)
        {
            if (detailsClicked != null)
                detailsClicked(clanModel);
        }
    }
}
