/*
 * Serializable parameter type closed over the State enum nested in FreeBoosterIconStateSwitch,
 * with no members of its own.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FreeBoosterIconStateParameter : StateParameters<FreeBoosterIconStateSwitch.State>
	{

	}
}
