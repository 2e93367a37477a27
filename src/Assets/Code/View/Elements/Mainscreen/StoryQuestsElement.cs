/*
 * Shows the fishery's current story quest together with its reward pack and a completed-count
 * label, and passes events from the quest info element and the force-finish button on as its own
 * events. Awake wires the child events once, and OnModelUpdated pushes the current quest down to
 * the child elements.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Dallato;
using System;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class StoryQuestsElement : LockableElement<FisheryModel>
	{

		[UnityEngine.SerializeField]
		private TextContent storyQuestAmountText;
		[UnityEngine.SerializeField]
		private StoryQuestInfoElement storyQuestInfo;
		[UnityEngine.SerializeField]
		private StoryQuestRewardElement reward;
		[UnityEngine.SerializeField]
		private PackElement packElement;
		[UnityEngine.SerializeField]
		private ButtonInjector forceFinishButton;

		public event Action forceFinish;
		public event Action<FishContentModel> fishTapped;

		public event Action championshipClicked;

		private void Awake()
		{
			// storyQuestInfo has no null check here, so it must be assigned.
			storyQuestInfo.showFishInfo += OnFishTapped; ;
			storyQuestInfo.championshipClicked += OnChampionshipButtonClicked;
			if (forceFinishButton != null)
			{
				forceFinishButton.clicked += OnForceFinishClicked;
				// The force-finish button is visible only outside the production environment.
				forceFinishButton.gameObject.SetActive(!Config.ProductionEnvironment);
			}
		}

		private void OnChampionshipButtonClicked()
		{
			if (championshipClicked != null)
			{
				championshipClicked();
			}
		}

		private void OnFishTapped(FishContentModel obj)
		{
			if (fishTapped != null)
			{
				fishTapped(obj);
			}
		}

		protected override void OnModelUpdated()
		{
			// The info element gets the quest even when it is null; the reward, pack and count are
			// only refreshed when a quest exists.
			storyQuestInfo.Setup(model.CurrentStoryQuest);
			if (model.CurrentStoryQuest != null)
			{
				if (reward != null)
				{
					reward.Setup(model.CurrentStoryQuest.Pack);
				}
				if ( packElement != null )
				{
					packElement.Setup(model.CurrentStoryQuest.Pack.FirstPackElement);
				}
				if (storyQuestAmountText != null) {
					// For example, 3 completed of 10 quests shows "3/10".
					storyQuestAmountText.Text = model.CompletedStoryQuestCount + "/" + model.StoryQuestCount;
				}
			}
		}

		private void OnForceFinishClicked()
		{
			if (forceFinish != null)
			{
				forceFinish();
			}
		}
	}
}
