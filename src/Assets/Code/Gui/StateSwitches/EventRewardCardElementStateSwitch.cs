/*
 * Switch over BASIC and three threshold values; with implicit numbering these are BRONZE_TRESHOLD
 * 1, SILVER_TRESHOLD 2 and GOLD_TRESHOLD 3. The parameter class is empty, and BASIC is the
 * default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventRewardCardElementStateParameter : StateParameters<EventRewardCardElementStateSwitch.State>
	{
		
	}

	public class EventRewardCardElementStateSwitch : StateSwitch<EventRewardCardElementStateParameter, EventRewardCardElementStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BRONZE_TRESHOLD,
			SILVER_TRESHOLD,
			GOLD_TRESHOLD,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
