/*
 * Shows one fishery as a panel: name, icons, overall progress, four progress counters, boss quest
 * slots and an animator state. A model change refreshes the animator, the fishery info and the
 * boss slots in that order. The four buttons are hooked once in Awake, and each click only raises
 * a matching event. Choosing a fishery is possible only when the model is unlocked.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
    public class ChooseFisheryPanel : SetupableElement<FisheryModel>
    {
	    /// <summary>
	    /// Hashed animator trigger names, computed once so each model change avoids hashing
	    /// strings.
	    /// </summary>
	    private static readonly int AVAILABLE_TRIGGER_HASH = Animator.StringToHash("playState");
	    private static readonly int LOCKED_TRIGGER_HASH = Animator.StringToHash("locationLockedState");
	    private static readonly int BOSS_QUESTS_COMPLETED_HASH = Animator.StringToHash("allBossQuestsDone");

		[SerializeField] private TextContent fisheryNameText;
		[SerializeField] private TextContent fisheryProgressText;
		[SerializeField] private ProgressBar fisheryProgressBar;
		[SerializeField] private AssetBundleSpriteQuadContent fisheryIcon;
		[SerializeField] private AssetBundleSpriteQuadContent fisheryBackground;
		[SerializeField] private ButtonInjector chooseFisheryButtonInjector;
		[SerializeField] private ButtonInjector previousFisheryButtonInjector;
		[SerializeField] private ButtonInjector nextFisheryButtonInjector;
		[SerializeField] private Button collectionsButton;
		[SerializeField] private BossQuestInfoInjector[] bossQuestInfoInjectors;
		[SerializeField] private Animator animator;
		[SerializeField] private FisheryProgressElementInjector fishProgressInjector;
		[SerializeField] private FisheryProgressElementInjector collectionProgressInjector;
		[SerializeField] private FisheryProgressElementInjector bossQuestProgressInjector;
		[SerializeField] private FisheryProgressElementInjector storyQuestProgressInjector;
		[SerializeField] private TextContent lockedFisheryText;
		[SerializeField] private string lockedFisheryTranslationId;

		/// <summary>
		/// Raised with no arguments, so listeners must already know which fishery is shown.
		/// </summary>
		public event Action chooseFishery;
		public event Action switchToPreviousFishery;
		public event Action switchToNextFishery;
		public event Action showCollections;

		protected override void OnModelChanged()
		{
			SetupAnimator(model);
			SetupFisheryInfo(model);
			SetupBossQuests(model);
		}

		/// <summary>
		/// Subscribed once per component lifetime; there is no matching unsubscribe here.
		/// </summary>
		void Awake()
		{
			chooseFisheryButtonInjector.clicked += OnChooseFisheryButtonClicked;
			previousFisheryButtonInjector.clicked += OnPreviousFisheryButtonClicked;
			nextFisheryButtonInjector.clicked += OnNextFisheryButtonClicked;
			collectionsButton.clicked += OnCollectionsButtonClicked;
		}

	    private void SetupAnimator(FisheryModel fisheryModel)
	    {
		    // If the animator is inactive or disabled, no trigger is set for this model.
		    if (!animator.isActiveAndEnabled)
		    {
			    return;
		    }

		    // Locked takes priority: a locked fishery shows the locked state even when its boss
		    // quest counts match.
		    if (!fisheryModel.IsUnlocked)
		    {
			    animator.SetTrigger(LOCKED_TRIGGER_HASH);
		    }
		    else if (fisheryModel.CompletedBossQuestCount == fisheryModel.BossQuestCount)
		    {
			    // Reached only when every boss quest is done; a fishery with zero boss quests and
			    // zero completed also lands here.
			    animator.SetTrigger(BOSS_QUESTS_COMPLETED_HASH);
		    }
		    else
		    {
			    animator.SetTrigger(AVAILABLE_TRIGGER_HASH);
		    }
	    }

		private void SetupFisheryInfo(FisheryModel fisheryModel)
		{
			// The translation id is assigned as the text.
			fisheryNameText.Text = fisheryModel.TranslationId;
			float progress = GetFisheryProgress(fisheryModel);
			// The percentage is truncated, not rounded: a progress of 0.4375 gives 43.75, cast to
			// 43, shown as "43%".
			fisheryProgressText.Text = ((int)(progress * 100)) + "%";
			fisheryProgressBar.CurrentValue = progress;

			fishProgressInjector.Component.Setup(fisheryModel.CaughtFishCount, fisheryModel.NoSpecialFishCount);
			collectionProgressInjector.Component.Setup(fisheryModel.CompletedCollectionCount, fisheryModel.TotalCollectionCount);
			bossQuestProgressInjector.Component.Setup(fisheryModel.CompletedBossQuestCount, fisheryModel.BossQuestCount);
		    storyQuestProgressInjector.Component.Setup(fisheryModel.CompletedStoryQuestCount, fisheryModel.StoryQuestCount);

			// The choose button is enabled only for unlocked fisheries, so chooseFishery can fire
			// only for them.
			chooseFisheryButtonInjector.Component.SetEnabled(fisheryModel.IsUnlocked);
			fisheryIcon.AssetBundleEntryModel = fisheryModel.SmallIcon;
			fisheryBackground.AssetBundleEntryModel = fisheryModel.LargeIcon;
			// The locked message is formatted from the translation id with the fishery's minimal
			// level.
			lockedFisheryText.Text = Lockit.GetLockit(lockedFisheryTranslationId, fisheryModel.MinimalLevel);
		}
		
		/// <summary>
		/// Fills boss slots by index. Slots past the model's boss count are disabled, and bosses
		/// past the number of slots are not shown.
		/// </summary>
		private void SetupBossQuests(FisheryModel fisheryModel)
		{
			for (int i = 0; i < bossQuestInfoInjectors.Length; i++)
			{
				if (i >= fisheryModel.BossQuestCount)
				{
					bossQuestInfoInjectors[i].Component.MarkDisabled();
				}
				else
				{
					bossQuestInfoInjectors[i].Component.Setup(fisheryModel, fisheryModel.GetBoss(i));
				}
			}
		}

	    /// <summary>
	    /// Averages four completion ratios with equal 0.25 weights. Example: 5/10 fish, 1/4
	    /// collections, 0/2 bosses and 3/3 story quests give 0.25 × (0.5 + 0.25 + 0 + 1) = 0.4375.
	    /// </summary>
	    private float GetFisheryProgress(FisheryModel fisheryModel)
		{
			return 0.25f * ((float)fisheryModel.CaughtFishCount / fisheryModel.NoSpecialFishCount
			+ (float)fisheryModel.CompletedCollectionCount / fisheryModel.TotalCollectionCount
			+ (float)fisheryModel.CompletedBossQuestCount / fisheryModel.BossQuestCount
			+ (float)fisheryModel.CompletedStoryQuestCount / fisheryModel.StoryQuestCount);
		}

		private void OnChooseFisheryButtonClicked()
		{
			if (chooseFishery != null) chooseFishery();
		}

		private void OnNextFisheryButtonClicked()
		{
			if (switchToNextFishery != null) switchToNextFishery();
		}

		/// <summary>
		/// The clicked button argument is ignored; the event carries no data.
		/// </summary>
		private void OnCollectionsButtonClicked(Button button)
		{
			if (showCollections != null) showCollections();
		}

		private void OnPreviousFisheryButtonClicked()
		{
			if (switchToPreviousFishery != null) switchToPreviousFishery();
		}
	}
}
