/*
 * An ON/OFF state switch plus a third value, BASIC, which serves as the default, paired with an
 * empty serializable parameter class that only supplies the generic arguments.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestMainscreenFuseButtonStateParameter : StateParameters<ContestMainscreenFuseButtonStateSwitch.State>
	{

	}

	public class ContestMainscreenFuseButtonStateSwitch : StateSwitch<ContestMainscreenFuseButtonStateParameter, ContestMainscreenFuseButtonStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			ON,
			OFF,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
