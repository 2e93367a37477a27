using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// The reward for the ranking places from MinPlace to MaxPlace.
    /// </summary>
    public class RankingRewardContentModel
    {
        public RankingRewardContentModel(RewardContentModel reward, int minPlace, int maxPlace)
        {
            Reward = reward;
            MinPlace = minPlace;
            MaxPlace = maxPlace;
        }

        public RewardContentModel Reward { get; private set; }
        public int MinPlace { get; private set; }
        public int MaxPlace { get; private set; }
    }
}
