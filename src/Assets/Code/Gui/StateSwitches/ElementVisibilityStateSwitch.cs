/*
 * Adds a bool Visible view onto a BASIC/HIDDEN/VISIBLE StateSwitch, with an empty serializable
 * parameter class and BASIC as the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ElementVisibilityStateParameter : StateParameters<ElementVisibilityStateSwitch.State>
	{
		
	}

	public class ElementVisibilityStateSwitch : StateSwitch<ElementVisibilityStateParameter, ElementVisibilityStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			HIDDEN,
			VISIBLE,
		}

		/// <summary>
		/// Reads true only in VISIBLE, so BASIC also reads false; writing false switches to HIDDEN,
		/// never back to BASIC.
		/// </summary>
		public bool Visible
		{
			get { return Current == State.VISIBLE; }
			set { Switch(value ? State.VISIBLE : State.HIDDEN); }
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
