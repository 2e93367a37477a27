using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	/// <summary>
	/// How many lures of a rarity a clan member may request.
	/// </summary>
	public class ClanLureRequestLimitContentModel
	{
		public ClanLureRequestLimitContentModel(ClanLureRequestLimitsPerRarityMsg msg)
		{
			Rarity = (LureRarity)Enum.Parse(typeof(LureRarity), msg.id);
			RequestAmount = msg.requestAmount;
		}

		public LureRarity Rarity { get; private set; }
		public int RequestAmount { get; private set; }
	}
}
