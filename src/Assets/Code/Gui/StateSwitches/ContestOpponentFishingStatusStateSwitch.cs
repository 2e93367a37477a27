/*
 * Declares a five-value enum (BASIC, WAITING, FISHING, FISHING_END, FISHINH_FAIL) for a
 * StateSwitch, together with a serializable parameter class over it that has no members; BASIC is
 * the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestOpponentFishingStatusStateParameter : StateParameters<ContestOpponentFishingStatusStateSwitch.State>
	{
		
	}

	public class ContestOpponentFishingStatusStateSwitch : StateSwitch<ContestOpponentFishingStatusStateParameter, ContestOpponentFishingStatusStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			WAITING,
			FISHING,
			FISHING_END,
			FISHINH_FAIL,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
