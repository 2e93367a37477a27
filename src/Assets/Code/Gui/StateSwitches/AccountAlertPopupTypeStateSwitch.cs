/*
 * Account alert popup states BASIC, CONNECT_SOCIAL and LOGIN, defaulting to BASIC, plus a
 * serializable parameter class that binds StateParameters to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class AccountAlertPopupTypeStateSwitch : StateSwitch<AccountAlertPopupTypeStateParameter, AccountAlertPopupTypeStateSwitch.State>
	{
		public enum State { BASIC, CONNECT_SOCIAL, LOGIN }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class AccountAlertPopupTypeStateParameter : StateParameters<AccountAlertPopupTypeStateSwitch.State>
	{
	}
}
