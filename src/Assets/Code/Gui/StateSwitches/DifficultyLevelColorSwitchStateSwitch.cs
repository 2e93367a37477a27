/*
 * Five-value switch from BASIC through EXTREME with implicit enum values, so BASIC is 0 and
 * EXTREME is 4; reordering members changes those numbers. The parameter class is empty, and BASIC
 * is the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DifficultyLevelColorSwitchStateParameter : StateParameters<DifficultyLevelColorSwitchStateSwitch.State>
	{
		
	}

	public class DifficultyLevelColorSwitchStateSwitch : StateSwitch<DifficultyLevelColorSwitchStateParameter, DifficultyLevelColorSwitchStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			EASY,
			MEDIUM,
			HARD,
			EXTREME,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
