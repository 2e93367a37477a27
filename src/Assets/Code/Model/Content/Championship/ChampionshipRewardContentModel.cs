using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Content.Championship
{
    public class ChampionshipRewardContentModel : RankingRewardContentModel
    {
        public ChampionshipRewardContentModel(RewardContentModel reward, int minPlace, int maxPlace)
            : base(reward, minPlace, maxPlace)
        {
        }
    }
}
