/*
 * Buy-with-currency button switch between BASIC, HC and SC, with BASIC as the default, plus a
 * serializable parameter class bound to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BuyWithCurrencyButtonStateSwitch : StateSwitch<BuyWithCurrencyButtonStateParameter, BuyWithCurrencyButtonStateSwitch.State>
	{
		public enum State { BASIC, HC, SC }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BuyWithCurrencyButtonStateParameter : StateParameters<BuyWithCurrencyButtonStateSwitch.State>
	{
	}
}
