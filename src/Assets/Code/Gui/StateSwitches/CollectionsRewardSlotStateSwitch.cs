/*
 * Collections reward slot switch with BASIC, CLAIM_REWARD, REWARD_ACHIEVED and REWARD_LOCK,
 * defaulting to BASIC, plus its serializable parameter class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class CollectionsRewardSlotStateSwitch : StateSwitch<CollectionsRewardSlotStateParameter, CollectionsRewardSlotStateSwitch.State>
	{
		public enum State { BASIC, CLAIM_REWARD, REWARD_ACHIEVED, REWARD_LOCK }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class CollectionsRewardSlotStateParameter : StateParameters<CollectionsRewardSlotStateSwitch.State>
	{
	}
}
