/*
 * Read-only rank information row holding a league, a fishery, whether the league is the current
 * one, the current fishery and a list of timed boosters. All values are set once in the
 * constructor; the booster list is stored as the same reference it was given.
 */
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class RankInfoEntryModel
    {
        public RankInfoEntryModel(LeagueContentModel league, FisheryModel fisheryModel, bool isCurrentLeague, FisheryModel currentFishery, 
            List<TimedBoosterContentModel> boosters) {
            League = league;
            Fishery = fisheryModel;
            IsCurrentLeague = isCurrentLeague;
            CurrentFishery = currentFishery;
            Boosters = boosters;
        }

        public LeagueContentModel League { get; private set; }

        public FisheryModel Fishery { get; private set; }

        public bool IsCurrentLeague { get; private set; }

        public FisheryModel CurrentFishery { get; private set; }

        public List<TimedBoosterContentModel> Boosters { get; private set; }
    }
}
