/*
 * Switch over BASIC, BOOSTER_AWAITING, BOOSTER_IN_HAND and BOOSTER_CLAIM, closed over an empty
 * serializable parameter class; DefaultState returns BASIC rather than any booster stage.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DuelBoosterPanelStateParameter : StateParameters<DuelBoosterPanelStateSwitch.State>
	{
		
	}

	public class DuelBoosterPanelStateSwitch : StateSwitch<DuelBoosterPanelStateParameter, DuelBoosterPanelStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BOOSTER_AWAITING,
			BOOSTER_IN_HAND,
			BOOSTER_CLAIM,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
