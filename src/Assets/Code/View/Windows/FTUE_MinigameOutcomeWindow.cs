/*
 * Tutorial version of the minigame outcome window that adds a story quest panel, a claim button
 * and a skip button. Claiming hides the claim button and, after the soft currency animation, shows
 * the quest panel and hides the window. Clicking the panel's card album link then raises
 * claimClicked, backClicked, championshipClicked or cardAlbumClicked, depending on the quest and
 * tutorial progress. SetupQuest must run with a quest before that click.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Quest;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class FTUE_MinigameOutcomeWindow : MinigameOutcomeWindow
	{
		[SerializeField]
		private FTUE_StoryQuestPanelInjector storyQuest;
		[SerializeField]
		private ButtonInjector claimButton;
		[SerializeField]
		private ButtonInjector skipButton;

		private StoryQuestModel questModel;

		private bool skipEnabled;
		/// <summary>
		/// Lets OnEnable skip the animation on every enable except the first.
		/// </summary>
		private bool firstEnable = true;

		public event Action backClicked;
		public event Action cardAlbumClicked;
		public event Action claimClicked;
		public event Action skip;
		public event Action championshipClicked;

		protected override void Awake()
		{
			base.Awake();
			storyQuest.Component.SetVisible(false);
			claimButton.clicked += OnClaimButtonClicked;
			storyQuest.Component.cardAlbumClicked += OnCardAlbumClicked;
			skipButton.clicked += OnSkipButtonClicked;
		}

		protected override void OnEnable()
		{
			base.OnEnable();

			if (!firstEnable)
			{
				SkipAnimation();
			}

			firstEnable = false;
		}

		public override void Setup(MinigameModel minigame, SettingsContentModel settings, FishAnimationController fishAnimationController, FishSizeCategoryContentModel fishSizeCategory)
		{
			base.Setup(minigame, settings, fishAnimationController, fishSizeCategory);
		}

		public void SetupQuest(StoryQuestModel model)
		{
			questModel = model;
			// The quest is stored even when null, but the panel is set up only for a real quest;
			// OnCardAlbumClicked reads questModel, so it needs a non-null one.
			if (model != null)
			{
				storyQuest.Component.Setup(model);
			}
		}

		public void ShowStoryQuest()
		{
			storyQuest.Component.SetVisible(true);
			skipButton.gameObject.SetActive(skipEnabled);
		}

		private void OnClaimButtonClicked()
		{
			claimButton.gameObject.SetActive(false);
			ShowSoftCurrencyAnimationIfNeeded(OnSoftCurrencyAnimationFinished);
		}

		private void OnSoftCurrencyAnimationFinished()
		{
			ShowStoryQuest();

			HideWindow();
		}

		public void SetupSkip(bool enabled)
		{
			skipEnabled = enabled;
			// The skip button stays hidden until ShowStoryQuest applies the stored flag.
			skipButton.gameObject.SetActive(false);
		}

		private void OnCardAlbumClicked()
		{
			// Example: an unfinished quest with no championship yet and the first tutorial part
			// finished raises backClicked, while with HasChampionship and FirstPartFinished both
			// false it falls through to cardAlbumClicked. A completed quest animates the claim
			// only when claimClicked has listeners.
			if (questModel.IsCompleted)
			{
				if (claimClicked != null)
				{
					storyQuest.Component.AnimateClaim();
					claimClicked();
				}
			}
			else
			{
				if (!Game.Instance.TutorialManager.HasChampionship &&
					Game.Instance.TutorialManager.FirstPartFinished)
				{
					if (backClicked != null)
						backClicked();
				}
                else
                {
					if(Game.Instance.TutorialManager.HasChampionship &&
						(questModel.IsFTUEChampionshipQuest || Game.Instance.TutorialManager.FirstPartFinished))
					{
						if (championshipClicked != null)
							championshipClicked();
                    }
					else
					{
						if (cardAlbumClicked != null)
							cardAlbumClicked();
					}

				}				
			}
		}

		private void OnSkipButtonClicked()
		{
			if (skip != null)
				skip();
		}
	}
}
