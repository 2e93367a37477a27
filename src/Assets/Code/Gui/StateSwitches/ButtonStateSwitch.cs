/*
 * Reuses Button.ButtonState instead of its own enum, with NORMAL as default, and pairs it with a
 * serializable parameter class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ButtonStateSwitch : StateSwitch<ButtonStateParameter, Button.ButtonState>
	{
		protected override Button.ButtonState DefaultState { get { return Button.ButtonState.NORMAL; } }
	}

	
	[Serializable]
	public class ButtonStateParameter : StateParameters<Button.ButtonState>
	{
	}
}
