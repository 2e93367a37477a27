/*
 * Main-screen story quest panel over a FisheryModel that can be locked and slid in and out. Each
 * model update sets its state switches: quest in progress or done, quest locked, and whether a
 * specific lure at a given level is required. Button clicks and fish taps from the story quest
 * element are re-raised as this panel's own events. When the slider is shown while the current
 * quest is completed, the panel plays the done animation and locks itself.
 * StoryQuestAnimatorController then calls ShowRewards when that animation finishes, and Unlock
 * when the animator returns to its hidden state. Lock and Unlock are passed on to the story quest
 * element.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Sliders;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class MainscreenQuestPanel : LockableElement<FisheryModel>, ISlider
	{

		[SerializeField]
		private SoundSlider slider;
		[SerializeField]
		private StoryQuestsElement storyQuestsElement;
		[SerializeField]
		private QuestFeedPanelStateSwitch feedPanelStateSwitch;
		[SerializeField]
		private FabularQuestLockStateSwitch questStateSwitch;
		[SerializeField]
		private FabularQuestLureRequirementStateSwitch lureStateSwitch;
		[SerializeField]
		private ButtonInjector gotoFisheryButton;
		[SerializeField]
		private ButtonInjector gotoAchievementsButton;
		[SerializeField]
		private ButtonInjector gotoCollectionsButton;
		[SerializeField]
		private ButtonInjector forceFinishQuestButton;
		[SerializeField]
		private StoryQuestAnimatorController animatorController;
		[SerializeField]
		private TextContent requiredLureText;
		private bool questsInProgress;

		public override void Setup(FisheryModel model)
		{
			// The base setup runs first, then the story quest element gets the same fishery model.
			base.Setup(model);
			storyQuestsElement.Setup(model);
		}


		/// <summary>
		/// Called by the animator controller when the done animation finishes; it re-raises the
		/// event as showQuestRewards.
		/// </summary>
		internal void ShowRewards()
		{
			if (showQuestRewards != null)
			{
				showQuestRewards();
			}
		}

		public event Action<bool> visibilityChange;
		public event Action showAchievements;
		public event Action showCollections;
		public event Action showFisheries;
		public event Action showQuestRewards;
		public event Action forceFinishQuest;
		public event Action<FishContentModel> fishTapped;

		protected override void OnModelUpdated()
		{
			// A fishery with no current story quest counts as done, and every later check in this
			// method depends on this flag.
			questsInProgress = model.CurrentStoryQuest != null;

			feedPanelStateSwitch.Switch(questsInProgress ? QuestFeedPanelStateSwitch.State.IN_PROGRESS : QuestFeedPanelStateSwitch.State.DONE);
			// The locked state is shown only while a quest is in progress and the quest model
			// reports it locked.
			questStateSwitch.Switch(questsInProgress && model.StoryQuestsModel.Locked ? FabularQuestLockStateSwitch.State.QUEST_LOCKED : FabularQuestLockStateSwitch.State.BASIC);
			if (questsInProgress && model.StoryQuestsModel.RequiredLure != null)
			{
				lureStateSwitch.Switch(FabularQuestLureRequirementStateSwitch.State.FISH_QUEST);
				// Shows the lure's name followed by the text Lockit.GetLockit returns for "level"
				// with the required lure level.
				requiredLureText.Text = model.StoryQuestsModel.RequiredLure.NameText + " " + Lockit.GetLockit("level", model.StoryQuestsModel.RequiredLureLevel);
			} else {
				lureStateSwitch.Switch(FabularQuestLureRequirementStateSwitch.State.BASIC);
			}
		}

		public void Switch()
		{
			slider.Switch();
		}

		public void Hide()
		{
			slider.Hide();
		}

		public override void Lock()
		{
			base.Lock();
			storyQuestsElement.Lock();

		}

		public override void Unlock()
		{
			base.Unlock();
			storyQuestsElement.Unlock();

		}

		private void Awake()
		{
			slider.onSliderChange += OnSliderVisibilityChange;
			gotoFisheryButton.clicked += onFisheryButtonClicked;
			gotoAchievementsButton.clicked += onAchievementButtonClicked;
			gotoCollectionsButton.clicked += onCollectionButtonClicked;
			// The force-finish button is shown only when Config.ProductionEnvironment is false.
			forceFinishQuestButton.gameObject.SetActive(!Config.ProductionEnvironment);
			forceFinishQuestButton.clicked += onForceFinishQuestButtonClicked;

			storyQuestsElement.fishTapped += OnFishTapped;
		}

		private void OnFishTapped(FishContentModel fish)
		{
			if (fishTapped != null)
			{
				fishTapped(fish);
			}
		}

		private void onFisheryButtonClicked()
		{
			if (showFisheries != null)
			{
				showFisheries();
			}
		}

		private void onAchievementButtonClicked()
		{
			if (showAchievements != null)
			{
				showAchievements();
			}
		}

		private void onCollectionButtonClicked()
		{
			if (showCollections != null)
			{
				showCollections();
			}
		}

		private void onForceFinishQuestButtonClicked()
		{
			// The done animation plays only if something listens for forceFinishQuest, so pressing
			// the button with no listener does nothing.
			if (forceFinishQuest != null)
			{
				animatorController.ShowDoneAnimation();
				forceFinishQuest();
			}
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			slider.onSliderChange -= OnSliderVisibilityChange;
			forceFinishQuestButton.clicked -= onForceFinishQuestButtonClicked;
		}

		private void OnSliderVisibilityChange(bool isVisible)
		{
			// The questsInProgress check comes before reading CurrentStoryQuest, which is null
			// when no quest is in progress.
			if (isVisible && questsInProgress && model.CurrentStoryQuest.IsCompleted)
			{
				animatorController.ShowDoneAnimation();
				// Stays locked until the animator controller sees the hidden state and calls
				// Unlock.
				Lock();
			}
			if (visibilityChange != null)
			{
				visibilityChange(isVisible);
			}
		}

		/// <summary>
		/// Starts the switch animation; the panel is unlocked once the animator reaches its hidden
		/// state.
		/// </summary>
		internal void SwitchStoryQuest()
		{
			animatorController.ShowSwitchQuestAnimation();
		}
	}
}
