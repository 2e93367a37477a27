/*
 * Ranking for a single fish species: the reply's ordered entries plus the local player's own line.
 * Places for other players come from each entry, and Best is the first entry, or null when the
 * list is empty.
 */
using Proto = Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using Assets.Code.Model.Content;
using System.Linq;

namespace Assets.Code.Model.Ranking
{
    public class SingleFishRankingModel
    {
        public SingleFishRankingModel(Proto.WorldFishRankingReply reply, string fishId, PlayerProfileModel me,
            ContentModel contentModel)
        {
            Ranking = reply.entries.ConvertAll(e => new FishRankingEntryModel(e, fishId, contentModel));
            // A reply without a place gives the player's line place -1; a null myRecord produces
            // an uncaught fish through CaughtFishModel.
            Me = new FishRankingEntryModel(reply.myRecord, fishId, me, reply.placeSpecified ? reply.place : -1, contentModel);
        }

        public ICollection<FishRankingEntryModel> Ranking
        {
            get;
            private set;
        }

        public FishRankingEntryModel Me
        {
            get;
            private set;
        }

        public FishRankingEntryModel Best
        {
            get
            {
                return Ranking.FirstOrDefault();
            }
        }
    }
}
