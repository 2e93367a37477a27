/*
 * Describes one league: its icons, its position, its points range, the lowest fishery it needs,
 * its win reward and per-rarity limits on clan lure requests. The caller supplies the values that
 * depend on the other leagues (number, highest flag, fishery, reward). The constructor builds the
 * rarity table from the message.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Duels
{
	public class LeagueContentModel : IconItemContentModel
	{
		private FisheryContentModel minimalFishery;
		private MinMaxModel pointsRange;
		private Dictionary<LureRarity, ClanLureRequestLimitContentModel> rarityToClanLureRequest = new Dictionary<LureRarity, ClanLureRequestLimitContentModel>();

		public LeagueContentModel(LeagueMsg msg, FisheryContentModel minimalFishery, int number, bool isHighest,
			RewardContentModel winReward)
			: base(msg.id, msg.translationId, AssetBundleEntryModel.Create(msg.smallIcon), AssetBundleEntryModel.Create(msg.largeIcon))
		{
			this.minimalFishery = minimalFishery;
			pointsRange = new MinMaxModel(msg.pointRange);
			Number = number;
			IsHighestLeague = isHighest;
			WinReward = winReward;
			// ToDictionary throws if two limits in the message share a rarity.
			rarityToClanLureRequest = msg.clanLureRequests.limitsPerRarity.Select(l => new ClanLureRequestLimitContentModel(l)).
				ToDictionary(l => l.Rarity, l => l);
		}

		public FisheryContentModel MinimalFishery
		{
			get { return minimalFishery; }
		}

		public MinMaxModel PointsRange
		{
			get { return pointsRange; }
		}

		public int Number { get; private set; }

		public bool IsHighestLeague { get; private set; }
		public RewardContentModel WinReward { get; private set; }

		/// <summary>
		/// A rarity with no entry, or with a request amount of zero or less, cannot be requested.
		/// </summary>
		public bool CanRequestLure(LureRarity rarity)
		{
			ClanLureRequestLimitContentModel limit;

			if (!rarityToClanLureRequest.TryGetValue(rarity, out limit))
				return false;

			return limit.RequestAmount > 0;
		}

		/// <summary>
		/// Unlike CanRequestLure, this indexer throws KeyNotFoundException for a rarity with no
		/// entry; a true result from CanRequestLure guarantees the entry exists.
		/// </summary>
		public ClanLureRequestLimitContentModel GetRequestLimit(LureRarity rarity)
		{
			return rarityToClanLureRequest[rarity];
		}
	}
}
