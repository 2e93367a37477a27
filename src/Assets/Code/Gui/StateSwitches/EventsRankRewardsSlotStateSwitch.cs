/*
 * Switch over BASIC, FIRST_PLACE, SECOND_PLACE, THIRD_PLACE and OTHERS, where OTHERS is one value
 * covering every place below third; the parameter class is empty, and BASIC is the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventsRankRewardsSlotStateParameter : StateParameters<EventsRankRewardsSlotStateSwitch.State>
	{
		
	}

	public class EventsRankRewardsSlotStateSwitch : StateSwitch<EventsRankRewardsSlotStateParameter, EventsRankRewardsSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FIRST_PLACE,
			SECOND_PLACE,
			THIRD_PLACE,
			OTHERS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
