/*
 * Closes the generic StateSwitch over BASIC, CONTEST_WIN, CONTEST_LOSE and CONTEST_DRAW with a
 * serializable parameter class that has no members; the overridden default is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestEndTopBarStateParameter : StateParameters<ContestEndTopBarStateSwitch.State>
	{
		
	}

	public class ContestEndTopBarStateSwitch : StateSwitch<ContestEndTopBarStateParameter, ContestEndTopBarStateSwitch.State>
	{
		
		public enum State
		{
			BASIC,
			CONTEST_WIN,
			CONTEST_LOSE,
			CONTEST_DRAW,
		}
        
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
