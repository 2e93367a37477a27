/*
 * Collection slot switch with only BASIC and CLAIM_REWARD states, defaulting to BASIC, and a
 * serializable parameter class over that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class CollectionSlotStateSwitch : StateSwitch<CollectionSlotStateParameter, CollectionSlotStateSwitch.State>
	{
		public enum State { BASIC, CLAIM_REWARD }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class CollectionSlotStateParameter : StateParameters<CollectionSlotStateSwitch.State>
	{
	}
}
