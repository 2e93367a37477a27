/*
 * Tracks how many of one booster the player holds per fishery, rebuilding that split from each
 * server message and storing the total in Amount. Its card, draft and currency values come from
 * parameters chosen by the last unlocked fishery, with the league as fallback.
 * SetupLastUnlockedFishery and SetupLeague must therefore run before those properties are read.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class BoosterModel : ModelContentItemModel<BoosterContentModel>
    {
        /// <summary>
        /// After Update runs, this dictionary is ordered with FisheryContentModel.Comparer, which
        /// lets LastFishery take the final key.
        /// </summary>
        private SortedDictionary<FisheryContentModel, int> amountForFishery = new SortedDictionary<FisheryContentModel, int>();

        private FisheryModel lastUnlockedFishery;
        private ContentModel content;
        private LeagueContentModel league;

        public BoosterModel(ContentModel content, BoosterContentModel contentModel) : base(contentModel)
        {
            this.content = content;
        }

        public static BoosterModel CreateFromContentModel(ContentModel content, BoosterContentModel boosterContentModel)
        {
            // A booster created straight from content starts with an amount of one.
            return new BoosterModel(content, boosterContentModel)
            {
                Amount = 1
            };
        }

        public void Update(Booster boosterProto)
        {
            Lock();

            // ToDictionary throws when two entries resolve to the same fishery, before the sorted
            // copy is made.
            amountForFishery = new SortedDictionary<FisheryContentModel, int>(boosterProto.boostersForFisheries.ToDictionary(x => content.GetFishery(x.fisheryId), x => x.amount),
                new FisheryContentModel.Comparer());
            // The total is the sum over all fisheries; for example, entries of 2 and 3 give an
            // Amount of 5.
            Amount = amountForFishery.Sum(keyValuePair => keyValuePair.Value);

            Unlock();
        }

        public void SetupLastUnlockedFishery(FisheryModel lastUnlockedFishery)
        {
            this.lastUnlockedFishery = lastUnlockedFishery;
        }

        public void SetupLeague(LeagueContentModel league)
        {
            this.league = league;
        }

        public FisheryContentModel LastFishery
        {
            get
            {
                // This is the last key under the comparer, or null when there are no per-fishery
                // amounts.
                return amountForFishery.Count > 0 ? amountForFishery.Last().Key : null;
            }
        }

        public int LastLocationLureCardsAmount
        {
            get { return BoosterParams.LastLocationLureCardsAmount; }
        }

        public int LureCardsAmount
        {
            get { return BoosterParams.LureCardsAmount; }
        }

        public MinMaxModel ScReward
        {
            get { return BoosterParams.PackElements.GetResourceAmount(Enums.ResourceType.SOFT_CURRENCY); }
        }

        public int GetAtLeastLureCardsAmountByRarity(RarityEnum rarity)
        {
            return BoosterParams.GetAtLeastLureCardsAmountByRarity(rarity);
        }

        public int DraftAmount
        {
            get { return BoosterParams.DraftAmount; }
        }
        
        private BoosterParamsContentModel BoosterParams
        {
            // Fishery params take precedence, and the league lookup runs only when the fishery
            // lookup returns null; reading this before the setup calls dereferences a null field.
            get { return contentItem.GetParamsForFishery(lastUnlockedFishery.Id) ?? contentItem.GetParamsForLeague(league.Id); }
        }
    }
}
