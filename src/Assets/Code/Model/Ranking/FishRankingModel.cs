/*
 * Builds world record rankings from one server reply: one ranking per fishery, one over all fish,
 * and one over special-rarity fish. Each ranking is ordered by points, with tied points sharing a
 * place. The constructor sorts reply entries into per-fishery lists, ranks each list through
 * GenerateEntryList, and keys the results by fishery id for GetRankingForFishery.
 */
using Proto = Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using System.Collections.Generic;
using Content = Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using System.Linq;
using Assets.Code.Utils;
using Assets.Code.Enums;

namespace Assets.Code.Model.Ranking
{
    public class FishRankingModel
    {
        private Dictionary<string, FishRankingForFisheryModel> rankingsForFishery = new Dictionary<string, FishRankingForFisheryModel>();

        public FishRankingModel(Proto.WorldFishRecordReply proto, ContentModel content, IEnumerable<FisheryModel> allFisheries,
            FisheryModel currentFishery)
        {
            Dictionary<string, FisheryModel> fisheries = allFisheries.ToDictionary(f => f.Id, f => f);
            // Every given fishery gets a list up front, so fisheries with no records still get an
            // empty ranking.
            Dictionary<FisheryModel, List<Proto.WorldFishRecordEntry>> protoForFishery = allFisheries.ToDictionary(f => f, f => new List<Proto.WorldFishRecordEntry>());
            proto.entries.ForEach(p => {
                Content::FishContentModel fishContentModel = content.GetFish(p.fishId);
                // Special fish are kept out of the per-fishery rankings and appear only in the
                // all-fish and special-fish lists.
                if (fishContentModel.Rarity != FishRarity.SPECIAL)
                {
                    // The fish's fishery id must be among allFisheries, or this lookup throws
                    // KeyNotFoundException.
                    protoForFishery[fisheries[fishContentModel.Fishery.Id]].Add(p);
                }
            });
            rankingsForFishery = protoForFishery.Select(p => new FishRankingForFisheryModel(p.Key, GenerateEntryList(p.Value, content))).ToDictionary(f => f.Fishery.Id, f => f);

            RankingForAllFish = GenerateEntryList(proto.entries, content);
            RankingForSpecialFish = GenerateEntryList(proto.entries.Where(p => content.GetFish(p.fishId).Rarity == FishRarity.SPECIAL), content);
            CurrentFishery = currentFishery;
        }            

        public IEnumerable<FishRankingForFisheryModel> RankingsForFishery
        {
            get {
                return rankingsForFishery.Values;
            }
        }

        public IEnumerable<FishRankingEntryModel> RankingForAllFish
        {
            get;
            private set;
        }

        public IEnumerable<FishRankingEntryModel> RankingForSpecialFish
        {
            get;
            private set;
        }

        public FisheryModel CurrentFishery
        {
            get;
            private set;
        }

        public FishRankingForFisheryModel GetRankingForFishery(string fisheryId)
        {
            // Throws KeyNotFoundException for an id that was not among allFisheries.
            return rankingsForFishery[fisheryId];
        }

        private IEnumerable<FishRankingEntryModel> GenerateEntryList(IEnumerable<Proto.WorldFishRecordEntry> proto, ContentModel content)
        {
            // Places follow dense ranking: the place rises by one only when points drop, so points
            // 50, 50, 40 give places 1, 1, 2. lastPoints starts at int.MaxValue so the first entry
            // opens place 1.
            int place = 0;
            int lastPoints = int.MaxValue;
            List<FishRankingEntryModel> result = new List<FishRankingEntryModel>();                 
            // Entries without a world record are dropped before sorting. The result is collected
            // into a list, so later enumerations reuse the same entries.
            proto.Where(p=>p.worldRecord != null).OrderByDescending(p=>p.worldRecord.fish.stats.points).ForEach(p => {
                if (p.worldRecord.fish.stats.points != lastPoints)
                {
                    place++;
                    lastPoints = p.worldRecord.fish.stats.points;
                }
                result.Add(new FishRankingEntryModel(p, content, place));
            });
            return result;
        }

        

    }
}
