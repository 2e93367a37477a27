/*
 * Quest button whose radial ring shows completed story quests over all story quests, with a badge
 * for done or new quests. Setup moves its subscription to the given fishery model and redraws on
 * each update.
 */
using Assets.Code.View.Elements.StatusBar;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using UnityEngine;
using Dallato;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class QuestButton : Button
	{
		[SerializeField]
		private RadialProgressElement radialProgress;

		[SerializeField]
		private QuestButtonNotificationStateSwitch notification;
		private FisheryModel model;

		public void Setup(FisheryModel model)
		{
			if (this.model != null)
			{
				this.model.update -= OnFisheryChange;
			}
			this.model = model;
			this.model.update += OnFisheryChange;
			OnFisheryChange();
		}

		private void OnFisheryChange()
		{
			// Three of twelve quests completed gives 0.25.
			radialProgress.Setup((float)model.CompletedStoryQuestCount / (float)model.StoryQuestCount);
			// A done notification takes priority over a new one; with neither, the badge is set to
			// basic.
			notification.Switch(model.StoryQuestsModel.DoneNotification() ? QuestButtonNotificationStateSwitch.State.VISIBLE : model.StoryQuestsModel.NewNotification() ? QuestButtonNotificationStateSwitch.State.NEW : QuestButtonNotificationStateSwitch.State.BASIC);
		}
	}
}
