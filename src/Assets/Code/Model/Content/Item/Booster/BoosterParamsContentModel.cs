/*
 * Builds a booster's parameters from a proto message: its lure groups, its guaranteed lures, the
 * raw pack element messages and the draft amount. Pack elements are resolved in a second step,
 * UpdatePackElements, because that step needs the full dictionary of booster params and pack
 * element models. PackElements stays null until that call. The lure card counts add the per-group
 * amounts to the guaranteed lures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class BoosterParamsContentModel : ItemContentModel
	{
		private readonly List<PackElementMsg> packElements;
		private readonly GuaranteedLuresContentModel guaranteedLures;

		public BoosterParamsContentModel(BoosterParamsMsg msg, Dictionary<String, LureContentModel> lures) : base(msg.id)
		{
			LureGroups = msg.lureGroups.ConvertAll(o => new LureGroupContentModel(o));
			guaranteedLures = new GuaranteedLuresContentModel(msg.guaranteedLures, lures);
			// The raw messages are kept here until UpdatePackElements turns them into a
			// PackElementsContentModel.
			packElements = msg.boosterElements;
			DraftAmount = msg.draftAmount;
		}

		public void UpdatePackElements(Dictionary<PackElementType, Dictionary<String, PackElementContentModel>> packElementModels, Dictionary<string, BoosterParamsContentModel> boosterParams)
		{
			PackElements = new PackElementsContentModel(packElements, packElementModels, boosterParams);
		}

        /// <summary>
        /// Adds the at-least count of every group to the guaranteed count for the rarity. For
        /// example, groups requiring 1 and 2 Rare cards plus 1 guaranteed Rare lure give 4.
        /// </summary>
        public int GetAtLeastLureCardsAmountByRarity(RarityEnum rarity)
        {
            return LureGroups.Sum(o => o.GetAtLeastLureCardsAmountByRarity(rarity))
                   + guaranteedLures.GetAmountForRarity(rarity);
        }

	    /// <summary>
	    /// Only groups whose fishery condition reports CardsFromLastFishery contribute their
	    /// Amount; every other group adds 0.
	    /// </summary>
	    public int LastLocationLureCardsAmount { get { return LureGroups.Sum(o => o.CardsFromLastLocation); } }
        public int LureCardsAmount { get { return LureGroups.Sum(o => o.Amount)
                                                   + guaranteedLures.LureCardsAmount; } }

        private ICollection<LureGroupContentModel> LureGroups { get; set; }

		public PackElementsContentModel PackElements { get; private set; }
		public int DraftAmount { get; private set; }
	}
}
