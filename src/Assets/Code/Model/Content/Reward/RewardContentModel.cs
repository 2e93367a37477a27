/*
 * Resolves a reward definition to one concrete pack. The reward maps fishery ids or league ids to
 * pack models from a shared pack lookup, then picks the pack that matches the player's last
 * unlocked fishery or league. Fishery mappings take precedence over league mappings, and a default
 * pack covers ids with no mapping. A pack element that wraps a timed booster and reports the timed
 * booster element type is also defined here.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Reward
{
    public class RewardContentModel : TranslatableItemContentModel
    {
        private readonly Dictionary<string, PackContentModel> fisheryPacks;
        private readonly Dictionary<string, PackContentModel> leaguePacks;
        private readonly LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryAndLeagueModel;

        private PackContentModel defaultPack;

        public RewardContentModel(RewardMsg rewardModel, IDictionary<string, PackContentModel> contentPacks, LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryModel)
            : base(rewardModel.id, rewardModel.translationId)
        {
            if (rewardModel.rewardsForFishery != null)
            {
                // ToDictionary throws if two entries share an id, and the contentPacks indexer
                // throws KeyNotFoundException if a packId is not in the pack lookup.
                fisheryPacks = rewardModel.rewardsForFishery.ToDictionary(paramMsg => paramMsg.id, paramMsg => contentPacks[paramMsg.packId]);
            }

            if (rewardModel.rewardsForLeague != null)
            {
                leaguePacks = rewardModel.rewardsForLeague.ToDictionary(paramMsg => paramMsg.id, paramMsg => contentPacks[paramMsg.packId]);
            }

            // An empty default pack id leaves defaultPack null, so CurrentPack can return null
            // when no mapping matches.
            defaultPack = rewardModel.defaultPack == string.Empty ? null : contentPacks[rewardModel.defaultPack];
            lastUnlockedFisheryAndLeagueModel = lastUnlockedFisheryModel;
        }

        public PackContentModel CurrentPack
        {
            get
            {
                if (fisheryPacks != null && fisheryPacks.Count > 0)
                {
                    // A non-empty fishery map decides on its own and the league map is never
                    // consulted. For example, with fishery map {f1: A}, league map {l1: B},
                    // FisheryId "f2" and LeagueId "l1", the result is the default pack, not B.
                    return fisheryPacks.ContainsKey(lastUnlockedFisheryAndLeagueModel.FisheryId) ? fisheryPacks[lastUnlockedFisheryAndLeagueModel.FisheryId] : defaultPack;
                }
                return leaguePacks != null && leaguePacks.ContainsKey(lastUnlockedFisheryAndLeagueModel.LeagueId) ? leaguePacks[lastUnlockedFisheryAndLeagueModel.LeagueId] : defaultPack;
            }
        }

        public IEnumerable<KeyValuePair<string, PackContentModel>> Packs
        {
            // Returns the fishery map whenever it was built, even if it is empty; otherwise the
            // league map, or null if neither was built.
            get { return fisheryPacks ?? leaguePacks; }
        }
    }

    public class TimedBoosterPackElementContentModel : PackElementContentModel
    {
        public TimedBoosterPackElementContentModel(TimedBoosterContentModel booster) : base(booster)
        {
        }

        public override PackElementType Type
        {
            get { return PackElementType.TIMED_BOOSTER; }
        }
    }
}
