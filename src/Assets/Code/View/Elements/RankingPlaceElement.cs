/*
 * Shows a ranking position as text with a podium style: places 1 to 3 each get their own state and
 * every other value gets the basic one. The two-argument overload shows a range when its ends
 * differ.
 */
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class RankingPlaceElement : MonoBehaviour
	{
		// ================================================================================================================
		[SerializeField]
		private TextContent positionText = null;
		[SerializeField]
		private RankingPlaceStateSwitch stateSwitch = null;
		// ================================================================================================================
		public void Setup(int position)
		{
			// Only 1 to 999999 print as a number with a dot, so 5 gives "5."; 0, negatives and
			// 1000000 or more show "-".
			positionText.Text = (position > 0 && position < 1000000) ? position + "." : "-";

			switch (position)
			{
			case 1: stateSwitch.Switch(RankingPlaceStateSwitch.State.FIRST); break;
			case 2: stateSwitch.Switch(RankingPlaceStateSwitch.State.SECOND); break;
			case 3: stateSwitch.Switch(RankingPlaceStateSwitch.State.THIRD); break;
			// Every other value, including out-of-range ones, uses BASIC.
			default: stateSwitch.Switch(RankingPlaceStateSwitch.State.BASIC); break;
			}
		}
		// ================================================================================================================
		public void Setup(int minPosition, int maxPosition)
		{
			// Equal ends go through the single-place path, so 3,3 still gets the THIRD style and
			// the range check.
			if (minPosition == maxPosition)
			{
				Setup(minPosition);
			}
			else
			{
				// For example, 4 and 10 give "4-10."; the ends are not range-checked on this path.
				positionText.Text = minPosition + "-" + maxPosition + ".";
				stateSwitch.Switch(RankingPlaceStateSwitch.State.BASIC);
			}
		}
		// ================================================================================================================
	}
}
