/*
 * A tutorial story-quest panel. On each model change it fills the quest info and reward and picks
 * one of three panel states (claim, championship or album), each with its own text key on the
 * single action button. The button only raises cardAlbumClicked, and the listener decides what the
 * click does. AnimateClaim starts a resource claim animation from the reward widget inside the
 * parent Window.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Quest;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class FTUE_StoryQuestPanel : SetupableElement<StoryQuestModel> 
	{
		[SerializeField] private ElementVisibilityStateSwitch visibilityStateSwitch;
		[SerializeField] private FTUEQuestPanelStateSwitch questPanelStateSwitch;
		[SerializeField] private ToggleStateSwitch threeStarsStateSwitch;
		[SerializeField] private ToggleStateSwitch cardRewardStateSwitch;
		[SerializeField] private StoryQuestInfoElement questElement;
		[SerializeField] private ButtonInjector cardAlbumButton;
		[SerializeField] private PackElement reward;

		public event Action cardAlbumClicked;

		public void AnimateClaim() 
		{
			// Only resource rewards animate; other pack element types return without doing
			// anything.
			if (model.Reward.CurrentPack.FirstPackElement.Pack.Type != PackElementType.RESOURCE) {
				return;
			}
			// A pack id that contains "HARD_CURRENCY" animates hard currency; any other resource
			// id is treated as soft currency. The amount shown is the reward's Amount.Min, cast to
			// int.
			var type = model.Reward.CurrentPack.FirstPackElement.Pack.Id.Contains("HARD_CURRENCY") ? ResourceType.HARD_CURRENCY : ResourceType.SOFT_CURRENCY;
			var container = GetComponentInParent<Window>();
			ClaimResourceAnimation.Instance.Animate(type, (int)model.Reward.CurrentPack.FirstPackElement.Amount.Min, reward.GetComponent<Widget>(), container);
		}

		private void Awake()
		{
			cardAlbumButton.clicked += OnCardAlbumButtonClicked;
		}

		public void SetVisible(bool visible)
		{
			visibilityStateSwitch.Visible = visible;
		}

		protected override void OnModelChanged()
		{
			questElement.Setup(model);
			if (model.IsCompleted)
			{
				questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.CLAIM_QUEST);
				cardAlbumButton.Component.SetText("ftue_quest_claim");
			}
			else
			{
				// The championship state needs the championship to exist, and also needs either
				// this quest to be the tutorial championship quest or the first tutorial part to
				// be finished. If not, the panel points to the album.
				if (Game.Instance.TutorialManager.HasChampionship &&
					(model.IsFTUEChampionshipQuest || Game.Instance.TutorialManager.FirstPartFinished))
				{
					questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.CHAMP_QUEST);
					cardAlbumButton.Component.SetText("ftue_go_to_championship");
				}
				else 
				{
					questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.ACTIVE_QUEST);
					cardAlbumButton.Component.SetText("ftue_go_to_album");
				}
			}
			reward.Setup(model.Reward.CurrentPack.FirstPackElement);
			threeStarsStateSwitch.Switch(model.HasSizeCondition);
		}


		private void OnCardAlbumButtonClicked()
		{
			if (cardAlbumClicked != null)
			{
				cardAlbumClicked();
			}
		}
	}
}
