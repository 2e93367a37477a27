/*
 * Switch over BASIC, WINING and LOSING with an empty serializable parameter class; DefaultState
 * returns BASIC, so the default is neither of the two other values.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestPlayersProfileStateParameter : StateParameters<ContestPlayersProfileStateSwitch.State>
	{
		
	}

	public class ContestPlayersProfileStateSwitch : StateSwitch<ContestPlayersProfileStateParameter, ContestPlayersProfileStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			WINING,
			LOSING,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
