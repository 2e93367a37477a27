/*
 * One ranking-reward row: it shows the rewarded place range, optionally as a percentage, and up to
 * as many pack items as there are slots. OnModelChanged must fill the place text before the state
 * switch step, because that step may overwrite it.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankingRewardElement : SetupableElement<ShortEventRankingRewardModel>
	{
		[SerializeField] private TextContent placeText;
		[SerializeField] private TextContent percentText;
		[SerializeField] private PackElement[] packElements;
		[SerializeField] private PackLayout packElementsLayout;
		[SerializeField] private EventsRankRewardsSlotStateSwitch stateSwitch;

		protected override void OnModelChanged()
		{
			SetupRewardList();
			SetupPlaceText();
			SetupPlaceStateSwitch();
		}

		private void SetupRewardList()
		{
			// Pack items beyond the number of slots are not shown. Unused slots are hidden before
			// the layout is revalidated.
			for (var i = 0; i < packElements.Length; i++)
			{
				if (i < model.Reward.CurrentPack.PackElementModels.Count)
				{
					packElements[i].gameObject.SetActive(true);
					packElements[i].Setup(model.Reward.CurrentPack.PackElementModels[i]);
				}
				else
				{
					packElements[i].gameObject.SetActive(false);
				}
			}

			packElementsLayout.Revalidate();
		}

		private void SetupPlaceText()
		{
			// A single place gives "3."; a range gives "4-10.".
			if (model.MinRange == model.MaxRange)
			{
				placeText.Text = model.MinRange + ".";
			}
			else
			{
				placeText.Text = model.MinRange + "-" + model.MaxRange + ".";
			}
		}

		private void SetupPlaceStateSwitch() {
			// Without a state switch, percentage rewards replace the place text with the
			// percentage, for example "5%".
			if(stateSwitch == null) {
				if(model.UsePercent) {
					placeText.Text = model.Percent.ToString() + "%";
				}
				return;
			}

			if(!model.UsePercent) { 
				// Places 1 to 3 each get a dedicated state, and any other starting place gets the
				// basic state.
				switch(model.MinRange) {
					case 1:
						stateSwitch.Switch(EventsRankRewardsSlotStateSwitch.State.FIRST_PLACE);
						break;
					case 2:
						stateSwitch.Switch(EventsRankRewardsSlotStateSwitch.State.SECOND_PLACE);
						break;
					case 3:
						stateSwitch.Switch(EventsRankRewardsSlotStateSwitch.State.THIRD_PLACE);
						break;
					default:
						stateSwitch.Switch(EventsRankRewardsSlotStateSwitch.State.BASIC);
						break;
				}
			} else {
				stateSwitch.Switch(EventsRankRewardsSlotStateSwitch.State.OTHERS);
				percentText.Text = model.Percent.ToString() + "%";
			}
		}
	}
}
