/*
 * Binds a StateSwitch to the enum BASIC, HIDDEN, OPEN_RECENT and OPEN_NEXT; the empty serializable
 * parameter class only closes the generic type, and DefaultState returns BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestBoosterPopupStateParameter : StateParameters<ContestBoosterPopupStateSwitch.State>
	{
		
	}

	public class ContestBoosterPopupStateSwitch : StateSwitch<ContestBoosterPopupStateParameter, ContestBoosterPopupStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			HIDDEN,
			OPEN_RECENT,
			OPEN_NEXT,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
