/*
 * Defines element states in which BASIC and BUFF_PRESSED each have a _NO_BUTTONS counterpart; the
 * switch defaults to BASIC, and the serializable parameter class adds nothing beyond its generic
 * argument.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestBuffElementStateParameter : StateParameters<ContestBuffElementStateSwitch.State>
	{
		
	}

	public class ContestBuffElementStateSwitch : StateSwitch<ContestBuffElementStateParameter, ContestBuffElementStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BUFF_PRESSED,
			BUFF_PRESSED_NO_BUTTONS,
			BASIC_NO_BUTTONS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
