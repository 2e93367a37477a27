/*
 * One line of a fish ranking: the caught fish, the player, a place and whether the line belongs to
 * the local player. Three constructors cover the three sources of ranking data.
 */
using Proto = Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;

namespace Assets.Code.Model.Ranking
{
    public class FishRankingEntryModel
    {
		/// <summary>
		/// Built from a world record entry; the place is passed in because FishRankingModel
		/// computes it from the order of points.
		/// </summary>
		public FishRankingEntryModel(Proto.WorldFishRecordEntry proto, ContentModel content, int place)
        {
            Fish = new CaughtFishModel(proto.worldRecord, content);
            Player = new PlayerProfileModel(proto.worldRecord.player, content);
            Place = place;
            IsMe = false;
        }

        /// <summary>
        /// Built from a per-fish ranking entry, whose place is supplied by the reply.
        /// </summary>
        public FishRankingEntryModel(Proto.WorldFishRankingEntry proto, string fishId, ContentModel content)
        {
            Fish = new CaughtFishModel(proto.fish, fishId, content);
            Player = new PlayerProfileModel(proto.playerInfo, content);
            Place = proto.place;
            IsMe = false;
        }

        /// <summary>
        /// The local player's own line. The profile is passed in, the stats may be null when
        /// nothing was caught, and only this constructor sets IsMe.
        /// </summary>
        public FishRankingEntryModel(Proto.CaughtFishStats proto, string fishId, PlayerProfileModel player, int place, ContentModel content)
        {
            Fish = new CaughtFishModel(proto, fishId, content);
            Player = player;
            Place = place;
            IsMe = true;
        }

        public CaughtFishModel Fish
        {
            get;
            private set;
        }

        public PlayerProfileModel Player
        {
            get;
            private set;
        }

        public int Place
        {
            get;
            private set;
        }

        public bool IsMe
        {
            get;
            private set;
        }
    }
}
