/*
 * Switch over BASIC, FULL, NOT_FULL and NOT_HAVING with an empty serializable parameter class;
 * NOT_HAVING is a fourth value beside the FULL/NOT_FULL pair, and BASIC is the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestWinLoseWindowBoosterFullStateParameter : StateParameters<ContestWinLoseWindowBoosterFullStateSwitch.State>
	{
		
	}

	public class ContestWinLoseWindowBoosterFullStateSwitch : StateSwitch<ContestWinLoseWindowBoosterFullStateParameter, ContestWinLoseWindowBoosterFullStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FULL,
			NOT_FULL,
			NOT_HAVING,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
