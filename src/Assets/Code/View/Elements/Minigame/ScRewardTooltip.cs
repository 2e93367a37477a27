/*
 * Shows how many catches are left under a fishing cap, the time until reset, and a radial bar of
 * the remaining share, switching to the timer state when capped.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Minigame;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
	public class ScRewardTooltip : TemplatedTooltipElement<FishingCapModel>
	{
		[SerializeField]
		private TextContent progressText;
		[SerializeField]
		private TimerTextContent resetText;
		[SerializeField]
		private RadialProgressElement progressElement;
		[SerializeField]
		private ScBoostTooltipStateSwitch cappedStateSwitch;

		protected override void OnModelChanged()
		{
			// Example: limit 10 and caught 3 show 7/10. The radial bar likewise shows 1 -
			// Progress.
			progressText.Text = (Model.Limit - Model.Caught) + "/" + Model.Limit;
			resetText.Timestamp = Model.ResetTimestamp;
			cappedStateSwitch.Switch(Model.Capped ? ScBoostTooltipStateSwitch.State.SHOW_TIMER : ScBoostTooltipStateSwitch.State.BASIC);
			progressElement.Setup(1f - Model.Progress);
		}
	}
}
