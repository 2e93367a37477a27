/*
 * Shows a claimable reward in slots, with a title and an optional subtitle, for several reward
 * sources. Each public Setup builds its localized texts from its source type and passes them to
 * the private Setup, which fills the slots, sets the titles and hooks up the claim button.
 * Claiming has two steps. The claim button disables itself and raises claimClicked, and Claim then
 * runs each active slot in sequence and shows the blende. claimFinished fires once per Claim, when
 * the sequence ends or when the blende is tapped, whichever comes first.
 */
namespace Assets.Code.View.Windows {
	using Gui;
	using Dallato;
	using System;
	using UnityEngine;
    using Model;
    using Model.Quest;
    using Model.Championship;
    using Utils.SerializableDictionaries;
    using Utils;
    using Enums;
    using Model.Reward;
    using System.Collections.Generic;
    using View.Elements;
    using Gui.TemplatedInjectors;
    using Gui.StateSwitches;
    using Model.Minigame;
    using Model.ClaimableRewards;
    using Dallato.Input.Events;

    public class RewardsWindow : Window, ISetupable<CompletedQuestInfo>, ISetupable<ChampionshipReceivedRewardModel>, ISetupable<InAppPurchaseRewardModel>, ISetupable<ClaimableRewardModel>,
                                    ISetupable<ChallengeBundleRewardModel>, ISetupable<ChallengeReceivedRewardModel>, ISetupable<MinigameModel> {

        /// <summary>
        /// This fallback and the next carry the same text. A quest type missing from either
        /// dictionary then shows up in the title instead of throwing.
        /// </summary>
        private static string NO_TRANSLATION_ID_FOR_QUEST_TEXT = "no translation id for: ";
        private static string NO_REPLACE_KEY_FOR_QUEST_TEXT = "no translation id for: ";
        private const string REWARD_WINDOW_CHAMPIONSHIP_REWARD_TITLE = "rewardWindow_championshipRewardTitle";
        private const string REWARD_WINDOW_CHAMPIONSHIP_REWARD_SUBTITLE = "rewardWindow_championshipRewardSubtitle";
        private const string REWARD_WINDOW_IN_APP_PURCHASE_REWARD_TITLE = "rewardWindow_inAppPurchaseRewardTitle";
        private const string REWARD_WINDOW_IN_APP_PURCHASE_REWARD_SUBTITLE = "rewardWindow_inAppPurchaseRewardSubtitle";
        private const string REWARD_WINDOW_BOOSTER_TITLE = "rewardWindow_BoosterTitle";
        private const string REWARD_WINDOW_FREE_BOOSTER_REWARD_TITLE = "rewardWindow_freeBoosterRewardTitle";
        private const string REWARD_WINDOW_FREE_BOOSTER_REWARD_SUBTITLE = "rewardWindow_freeBoosterRewardSubtitle";
        private const string REWARD_WINDOW_BOSS_TITLE = "rewardWindow_BossTitle";
        private const string STORY_QUEST_REWARD_SUBTITLE = "storyQuestRewardSubtitle";
        private const string STORY_QUEST_REWARD_TITLE = "storyQuestRewardTitle";
        private const string CHALLENGE_BUNDLE_TITLE = "challengeBundleRewardTitle";
        private const string CHALLENGE_BUNDLE_SUBTITLE = "challengeBundleRewardSubtitle";
        private const string CHALLENGE_REWARD_TITLE = "challengeRewardTitle";
        private const string CHALLENGE_REWARD_SUBTITLE = "challengeRewardSubtitle";

        [SerializeField]
        private PackLayout rewardsPackLayout;
        [SerializeField]
        private List<RewardWindowItemSlotInjector> rewardElements;
        [SerializeField]
        private RewardsWindowScaleRewardsStateSwitch scaleParameter;
        [SerializeField]
        private QuestTypeStringDictionary headersTranslationId;
        [SerializeField]
        private QuestTypeStringDictionary headersReplaceKeyTranslationId;
        [SerializeField]
        private TextContent titleText;
        [SerializeField]
        private TextContent subtitleText;
        [SerializeField]
        private ButtonInjector claimButtonInjector;
        /// <summary>
        /// Tap-catching overlay. Claim shows it, and a tap on it finishes the claim early.
        /// </summary>
        [SerializeField]
        private GameObject blende;

        /// <summary>
        /// Guards claimFinished so it fires at most once per Claim, whether the sequence or a
        /// blende tap finishes first.
        /// </summary>
        private bool claimFinishedRaised;

        public event Action claimClicked;
        public event Action claimFinished;

        protected override void Awake() {
            base.Awake();
            Util.GetGestureHandlers(blende).tap.Add(OnBlendeTap);
        }


        public void Setup(MinigameModel minigameModel) {
            // The fish's translated name is the argument of the boss title. This source has no
            // subtitle.
            var title = Lockit.GetLockit(REWARD_WINDOW_BOSS_TITLE, Lockit.GetLockit(minigameModel.Fish.TranslationId));
            Setup(minigameModel.BossReward, title, null);
        }

        public void Setup(CompletedQuestInfo completedQuestInfo) {
            // A quest type with no header entry gets the fallback text plus the type name instead
            // of a dictionary lookup.
            var translationTitle =  headersTranslationId.ContainsKey(completedQuestInfo.QuestType) ?
                Lockit.GetLockit(headersTranslationId[completedQuestInfo.QuestType]) : NO_TRANSLATION_ID_FOR_QUEST_TEXT + completedQuestInfo.QuestType.ToString();
            
            // The replace key inside the header is swapped for the quest's TitleTranslation. For
            // example, a header "Caught X" with key "X" and title "Pike" gives "Caught Pike". With
            // no key, the fallback text is appended instead.
            if(headersReplaceKeyTranslationId.ContainsKey(completedQuestInfo.QuestType)) {
                translationTitle = translationTitle.Replace(headersReplaceKeyTranslationId[completedQuestInfo.QuestType], completedQuestInfo.TitleTranslation);
            }
            else {
                translationTitle = translationTitle + NO_REPLACE_KEY_FOR_QUEST_TEXT + completedQuestInfo.QuestType.ToString();
            }

            Setup(completedQuestInfo.Reward, translationTitle, null);
        }

        public void Setup(ChampionshipReceivedRewardModel championshipReward) {
            var title = Lockit.GetLockit(REWARD_WINDOW_CHAMPIONSHIP_REWARD_TITLE);
            // The championship place is passed as the subtitle's argument.
            var subtitle = Lockit.GetLockit(REWARD_WINDOW_CHAMPIONSHIP_REWARD_SUBTITLE, championshipReward.Place);
            Setup(championshipReward.Reward, title, subtitle);
        }

        public void Setup(InAppPurchaseRewardModel inAppPurchaseReward) {
            var title = Lockit.GetLockit(REWARD_WINDOW_IN_APP_PURCHASE_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(REWARD_WINDOW_IN_APP_PURCHASE_REWARD_SUBTITLE, Lockit.GetLockit(inAppPurchaseReward.ItemTranslationId));
            Setup(inAppPurchaseReward.Reward, title, subtitle);
        }

        public void Setup(ClaimableRewardModel reward) {
            var title = Lockit.GetLockit(STORY_QUEST_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(STORY_QUEST_REWARD_SUBTITLE);
            // Here the ClaimableRewardModel is itself the reward, so it goes straight to the
            // private Setup.
            Setup(reward, title, subtitle);
        }

        public void Setup(ChallengeBundleRewardModel reward) {
            var title = Lockit.GetLockit(CHALLENGE_BUNDLE_TITLE);
            var subtitle = Lockit.GetLockit(CHALLENGE_BUNDLE_SUBTITLE);
            Setup(reward.Reward, title, subtitle);
        }

        public void Setup(ChallengeReceivedRewardModel reward) {
            var title = Lockit.GetLockit(CHALLENGE_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(CHALLENGE_REWARD_SUBTITLE);
            Setup(reward.Reward, title, subtitle);
        }

        public void Claim() {
            // Reset so that this Claim can raise claimFinished again.
            claimFinishedRaised = false;
            var sequencer = new ActionSequencer();

            // Only slots left active by SetupModel are queued, in list order. The sequencer calls
            // OnClaimFinished when all have run.
            sequencer.Add(rewardElements.FindAll(slot => slot.gameObject.activeSelf).ConvertAll(slot => slot.Component));
            sequencer.Run(OnClaimFinished);

            // Shown after the sequence starts, so a tap can skip to the finish.
            blende.gameObject.SetActive(true);
        }

		private void Setup(ClaimableRewardModel model, string title, string subtitle) {
            SetupModel(model);
            SetupTitles(title, subtitle);
            // Hooked here rather than in Awake, so the claim button does nothing before a reward
            // is set.
            claimButtonInjector.Component.clicked += OnClaimButtonClicked;
        }

        private void SetupModel(ClaimableRewardModel model) {
            // Fewer than 4 items picks the layout for up to three, otherwise the four layout. For
            // example, 3 items gives MAX_THREE_REWARDS and 5 gives FOUR_REWARDS.
            scaleParameter.Switch(model.Summary.Items.Count < 4 ? RewardsWindowScaleRewardsStateSwitch.State.MAX_THREE_REWARDS : RewardsWindowScaleRewardsStateSwitch.State.FOUR_REWARDS);

            // Every slot is visited. Item i goes to slot i, and slots past the item count get null
            // and are hidden. Items beyond the slot count are not shown.
            for (var i = 0; i < rewardElements.Count; i++) {
                SetupElement(i, i < model.Summary.Items.Count ? model.Summary.Items[i] : null );
            }
            // Relayout runs after all slots have been shown or hidden, so the layout sees the
            // final set.
            rewardsPackLayout.Revalidate();
        }

        private void SetupTitles(string title, string subtitle) {
            titleText.Text = title;
            // Only null hides the subtitle. An empty string still shows the field.
            if (subtitle != null) {
                subtitleText.gameObject.SetActive(true);
                subtitleText.Text = subtitle;
            } else {
                subtitleText.gameObject.SetActive(false);
            }
        }

        private void SetupElement(int index, ClaimableRewardItemModel model) {
            if (model == null) {
                rewardElements[index].gameObject.SetActive(false);
                return;
            }
            
            rewardElements[index].gameObject.SetActive(true);
            rewardElements[index].Component.Setup(model);
        }

        private void OnClaimButtonClicked(Gui.Button button) {
            // Disabled at once so a second tap cannot raise claimClicked again.
            claimButtonInjector.Component.Disable();
            if (claimClicked != null) {
                claimClicked();
            }
        }

        private void OnClaimFinished() {
            if (claimFinishedRaised) {
                return;
            }
            claimFinishedRaised = true;
            if (claimFinished != null) {
                claimFinished();
            }
        }

        /// <summary>
        /// A tap on the overlay finishes through the same guarded path as the sequence, so
        /// claimFinished still fires once.
        /// </summary>
        private bool OnBlendeTap(TapInfo ti) {
            OnClaimFinished();
            return true;
        }
	}
}
