/*
 * Displays a challenge: its timer, the claim-reward toggle, description texts, a record panel, a
 * scrolling ranking and a shop bundle. Setup fills status, ranking and content in that order, and
 * each part can also be refreshed alone through its own public method. Clicks from child elements
 * are passed on as the window's parameterless events. The fixed button subscriptions are added in
 * OnEnable and removed in OnDisable, while ranking entry handlers are attached as each entry is
 * created. ToggleThrobber lets the caller turn the loading indicator on and off.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Gui;
    using System;
    using Dallato;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model;
    using Assets.Code.Utils;
    using Assets.Code.View.Elements;
    using Dallato.Scrolls;
    using UnityEngine;
    using Assets.Code.Model.Proto;
    using Assets.Code.Model.Player;
    using Assets.Code.Gui.TemplatedInjectors;
    using GameObject = UnityEngine.GameObject;

    public class ChallengeWindow : Window, ISetupable<ChallengeRankingModel, ChallengeStatusModel, ChallengeContentModel> {
        [SerializeField]
        private TimerTextContent timerTextContent;
        [SerializeField]
        private ChallengeRecordPanel recordPanelElement;
        [SerializeField]
        private Button fishDetailsButton;

        [SerializeField]
        private ChallengeRankingEntryElement rankSlotElementPrefab;
        [SerializeField]
        private VirtualElementScrollSelection ranking;
        [SerializeField]
        private ButtonInjector claimRewardButtonInjector;

        [SerializeField]
        private ChallengeBundleElement challengesBundleElement;

        [SerializeField]
        private GameObject[] topElements;
        [SerializeField]
        private GameObject[] bottomElements;

        [SerializeField] 
        private ToggleStateSwitch claimRewardSwitch;

        [SerializeField]
        private ToggleStateSwitch throbberSwitch;

        [SerializeField]
        private LockitTextContent descriptionText;
        [SerializeField]
        private LockitTextContent headerText;

        /// <summary>
        /// Each event starts with an empty handler, so it can be invoked without a null check.
        /// </summary>
        public event Action fishDetailsClicked = () => { };
        public event Action claimButtonClicked = () => { };
        public event Action buyBundleClicked = () => { };
        public event Action facebookConnectButtonClicked = () => { };
        public event Action rewardButtonClicked = () => { };

        public void Setup(ChallengeRankingModel rankingModel, ChallengeStatusModel statusModel, ChallengeContentModel contentModel) {
            SetupStatus(statusModel);
            SetupRanking(rankingModel);
            SetupContent(contentModel);
        }

        public void SetupContent(ChallengeContentModel contentModel)
        {
            descriptionText.Text = contentModel.Description;
            headerText.Text = contentModel.Header;
        }

        public void SetupStatus(ChallengeStatusModel model) {
            SetupTimer(model);
            // The claim-reward control shows only when the challenge state is ENDED.
            SetupClaimReward(model.State == ChallengeStatusReply.State.ENDED);
        }

        public void SetupRecordPanel(ChallengeRecordModel model, ChallengeContentModel challengeContentModel, LureModel lureModel)
        {
            recordPanelElement.Setup(model,challengeContentModel, lureModel);
        }

        /// <summary>
        /// Rebuilds the ranking list from scratch in this order: the fixed top objects, then one
        /// entry element per model entry, then the fixed bottom objects. The group is notified once
        /// at the end. When the local player has an entry, that entry becomes the selection.
        /// </summary>
        public void SetupRanking(ChallengeRankingModel model) {
            ranking.VirtualGroup.Clear();
            ranking.VirtualGroup.AddOriginalObjects(topElements);
            // Handlers are attached in the OnCreated callback, so each instantiated entry element
            // passes its facebook connect and reward clicks on to this window.
            ranking.Add<ChallengeRankingEntryElement, ChallengeRankingEntryModel>(rankSlotElementPrefab, model.Entries,
                (data, element) => element.OnCreated.Add((g, e, go) => {
                    var entryElement = go.GetComponent<ChallengeRankingEntryElement>();
                    entryElement.facebookConnectButtonClicked += OnFacebookConnectButtonClicked;
                    entryElement.rewardButtonClicked += OnRewardButtonClicked;
                }));
            ranking.VirtualGroup.AddOriginalObjects(bottomElements);
            ranking.VirtualGroup.NotifyElementListChanged();
            if (model.LocalPlayer != null)
            {
                ranking.SetSelection(model.LocalPlayer, false);
            }
        }

        private void SetupTimer(ChallengeStatusModel model) {
            if (model.State == ChallengeStatusReply.State.LIVE) {
                timerTextContent.gameObject.SetActive(true);
                // TimeToEnd is relative, so adding Timer.TimeFromStart gives a timestamp on the
                // Timer clock. For example, 300 seconds left at time 1000 gives 1300.
                timerTextContent.Timestamp = model.TimeToEnd + Timer.TimeFromStart;
            } else {
                // The timer is hidden in every state other than LIVE.
                timerTextContent.gameObject.SetActive(false);
            }
        }

        private void SetupClaimReward(bool isRewardAvailable) {
            claimRewardSwitch.Switch(isRewardAvailable);
        }

        public void SetupShopBundle(ShopBundleModel bundle) {
            challengesBundleElement.Setup(bundle);
        }

        private void OnFacebookConnectButtonClicked()
        {
            facebookConnectButtonClicked();
        }

        private void OnRewardButtonClicked()
        {
            rewardButtonClicked();
        }
        
        /// <summary>
        /// Each subscription here is removed in OnDisable with the same handler, which keeps them
        /// balanced across repeated enable and disable.
        /// </summary>
        protected override void OnEnable() {
            base.OnEnable();
            fishDetailsButton.clicked += OnFishDetailsButtonClicked;
            claimRewardButtonInjector.clicked += OnClaimButtonClicked;
            challengesBundleElement.buyClicked += OnBuyButtonClicked;
        }

        protected override void OnDisable() {
            base.OnDisable();
            fishDetailsButton.clicked -= OnFishDetailsButtonClicked;
            claimRewardButtonInjector.clicked -= OnClaimButtonClicked;
            challengesBundleElement.buyClicked -= OnBuyButtonClicked;
        }

        private void OnBuyButtonClicked() {
            buyBundleClicked();
        }

        private void OnClaimButtonClicked() {
            claimButtonClicked();
        }

        /// <summary>
        /// The clicked Button argument is ignored.
        /// </summary>
        private void OnFishDetailsButtonClicked(Button obj) {
            fishDetailsClicked();
        }

        public void ToggleThrobber(bool isOn) {
            throbberSwitch.Switch(isOn);
        }
    }
}
