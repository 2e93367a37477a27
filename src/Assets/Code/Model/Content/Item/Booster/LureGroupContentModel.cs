/*
 * Models a lure group with its card amount, its fishery condition and guaranteed minimum counts
 * per rarity. GuaranteedRankContentModel turns each rank message into a rarity and an at-least
 * count. The booster params sum these groups.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class LureGroupContentModel : ItemContentModel
	{
        public LureGroupContentModel(LureGroupMsg lureGroupMsg) : base(lureGroupMsg.id)
		{
			FisheryCondition = new FisheryConditionContentModel(lureGroupMsg.fishery);
			Amount = lureGroupMsg.amount;
			GuaranteedRanks = lureGroupMsg.guaranteedRanks.ConvertAll(
			    guaranteedRankMsg => new GuaranteedRankContentModel(guaranteedRankMsg));
		}

        public int GetAtLeastLureCardsAmountByRarity(RarityEnum rarity)
        {
            // Sums AtLeast over every entry matching the rarity, so repeated entries add up.
            // Entries of 1 and 2 Epic give 3.
            return GuaranteedRanks.Sum(x => x.Rarity == rarity ? x.AtLeast : 0);
        }

	    public int Amount { get; private set; }

		public ICollection<GuaranteedRankContentModel> GuaranteedRanks { get; private set; }

		public FisheryConditionContentModel FisheryCondition { get; private set; }

		/// <summary>
		/// The whole Amount counts only when the fishery condition is CardsFromLastFishery;
		/// otherwise it counts 0.
		/// </summary>
		public int CardsFromLastLocation { get { return FisheryCondition.CardsFromLastFishery ? Amount : 0; } }
	}

	public class GuaranteedRankContentModel
	{
		public GuaranteedRankContentModel(GuaranteedRankMsg guaranteedRankMsg)
		{
			Rarity = guaranteedRankMsg.rank.ToContentModel();
			AtLeast = guaranteedRankMsg.amount;
		}

		public RarityEnum Rarity { get; private set; }

		public int AtLeast { get; private set; }
	}
}
