/*
 * Two-state switch, BASIC and QUEST_LOCKED, with an empty serializable parameter class; BASIC is
 * returned as the default state.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FabularQuestLockStateParameter : StateParameters<FabularQuestLockStateSwitch.State>
	{
		
	}

	public class FabularQuestLockStateSwitch : StateSwitch<FabularQuestLockStateParameter, FabularQuestLockStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			QUEST_LOCKED,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
