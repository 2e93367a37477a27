/*
 * Switch over BASIC, ACTIVE_QUEST, CLAIM_QUEST and CHAMP_QUEST with a serializable parameter class
 * that has no members; DefaultState returns BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FTUEQuestPanelStateParameter : StateParameters<FTUEQuestPanelStateSwitch.State>
	{
		
	}

	public class FTUEQuestPanelStateSwitch : StateSwitch<FTUEQuestPanelStateParameter, FTUEQuestPanelStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			ACTIVE_QUEST,
			CLAIM_QUEST,
			CHAMP_QUEST,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
