/*
 * Pairs a serializable parameter class that adds no members with a StateSwitch over BASIC, NORMAL,
 * ARRIVED and BUY, fixing both generic arguments and reporting BASIC as the default state.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestBoosterPopupButtonStateParameter : StateParameters<ContestBoosterPopupButtonStateSwitch.State>
	{
		
	}

	public class ContestBoosterPopupButtonStateSwitch : StateSwitch<ContestBoosterPopupButtonStateParameter, ContestBoosterPopupButtonStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			NORMAL,
			ARRIVED,
			BUY,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
