/*
 * Groups the world record ranking entries for one fishery, as built by FishRankingModel; both
 * values are set once and then only read.
 */
using Assets.Code.Model.Player;
using System.Collections.Generic;

namespace Assets.Code.Model.Ranking
{
    public class FishRankingForFisheryModel
    {
        public FishRankingForFisheryModel(FisheryModel fishery, IEnumerable<FishRankingEntryModel> entries)
        {
            Fishery = fishery;
            Entries = entries;

        }

        public FisheryModel Fishery
        {
            get;
            private set;
        }

        public IEnumerable<FishRankingEntryModel> Entries
        {
            get;
            private set;
        }
    }
}
