/*
 * Totals guaranteed lures per rarity, taking each lure's rarity from the supplied lure dictionary,
 * and also keeps the overall card total. An id missing from the dictionary throws during
 * construction.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class GuaranteedLuresContentModel
	{
		private Dictionary<RarityEnum, int> amountPerRarity = new Dictionary<RarityEnum, int>();
		public GuaranteedLuresContentModel(List<GuaranteedLureMsg> guaranteedLures, Dictionary<string, LureContentModel> lures)
		{
			guaranteedLures.ForEach(l =>
			    {
			        var rarity = ProtoEnumUtils.Convert(lures[l.id].Rarity);
					// Entries of the same rarity accumulate. Two Rare entries with amounts 1 and 2
					// store 3.
					if (amountPerRarity.ContainsKey(rarity))
					{
						amountPerRarity[rarity] += l.amount;
					}
					else
					{
						amountPerRarity[rarity] = l.amount;
					}
			    });
			LureCardsAmount = guaranteedLures.Sum(msg => msg.amount);
		}

		public int LureCardsAmount { get; private set; }

		public int GetAmountForRarity(RarityEnum rarity)
		{
			// TryGetValue leaves 0 for a rarity that has no guaranteed lures.
			int amount = 0;
			amountPerRarity.TryGetValue(rarity, out amount);
			return amount;
		}
	}
}
