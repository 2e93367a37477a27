/*
 * Two-value switch, BASIC and FISH_QUEST, paired with a serializable parameter class that has no
 * members of its own; the overridden default is BASIC, not FISH_QUEST.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FabularQuestLureRequirementStateParameter : StateParameters<FabularQuestLureRequirementStateSwitch.State>
	{
		
	}

	public class FabularQuestLureRequirementStateSwitch : StateSwitch<FabularQuestLureRequirementStateParameter, FabularQuestLureRequirementStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISH_QUEST,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
