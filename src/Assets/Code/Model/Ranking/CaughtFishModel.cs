/*
 * Describes one fish for ranking displays: its content, size category, weight, points and whether
 * it was caught at all. The world-record constructor always marks the fish as caught. The other
 * constructor takes optional stats plus a fish id, so an entry with no catch still gets the fish
 * content but has WasCaught false.
 */
using Assets.Code.Model.Content;
using Proto = Assets.Code.Model.Proto;
using Content = Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Ranking
{
    public class CaughtFishModel
    {
        public CaughtFishModel(Proto.WorldFishRecord proto, ContentModel content)
        {
            Fish = content.GetFish(proto.fish.fishId);
            Size = content.GetFishSizeCategory(proto.fish.stats.fishSizeId);
            Weight = proto.fish.stats.weight;
            Points = proto.fish.stats.points;
            WasCaught = true;
        }

        public CaughtFishModel(Proto.CaughtFishStats proto, string fishId, ContentModel content)
        {
            Fish = content.GetFish(fishId);
            // With null stats, Size stays null and Weight and Points stay at their defaults of 0.
            if (proto != null)
            {
                Size = content.GetFishSizeCategory(proto.fishSizeId);
                Weight = proto.weight;
                Points = proto.points;
            }
            WasCaught = proto != null;
        }

        public FishContentModel Fish
        {
            get;
            private set;
        }

        public FishSizeCategoryContentModel Size {
            get;
            private set;
        }
        
        public float Weight {
            get;
            private set;
        }

        public int Points
        {
            get;
            private set;
        }

        public bool WasCaught
        {
            get;
            private set;
        }
    }
}
