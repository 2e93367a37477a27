/*
 * Holds one condition of a gear perk: the message's numeric type cast to the enum, and a string
 * value such as the fish id used by fish perks.
 */
using Assets.Code.Model.Proto.Content;
using System;
using Assets.Code.Enums;

namespace Assets.Code.Model.Content
{
	public class GearPerkConditionContentModel
	{
		public GearPerkConditionContentModel(GearPerkConditionMsg msg)
		{
			Type = (GearPerkConditionType)msg.conditionType;
			Value = msg.value;
		}

		public GearPerkConditionType Type{ get; private set; }
		public string Value{ get; private set; }
	}
}
