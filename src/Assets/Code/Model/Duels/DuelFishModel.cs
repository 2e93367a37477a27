/*
 * Pairs a fish resolved from content with a flag for whether it is in the championship. Both
 * public constructors route through the private one, so the fish lookup happens in one place.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    public class DuelFishModel
    {
        public FishContentModel Fish { get; private set; }
        public bool IsInChampionship { get; private set; }

        /// <summary>
        /// A bare fish id always means the fish is not in the championship.
        /// </summary>
        public DuelFishModel(ContentModel content, string fishId) : this(content, fishId, false)
        {
        }

        public DuelFishModel(ContentModel content, DuelSelectFishInfo id) : this(content, id.fishId, id.fishInChampionship)
        {
        }

        private DuelFishModel(ContentModel content, string fishId, bool isInChampionship)
        {
            Fish = content.GetFish(fishId);
            IsInChampionship = isInChampionship;
        }
    }
}
