/*
 * Collects what a player got from a finished short event: the event icon, difficulty and text id,
 * plus up to three optional reward parts. The parts are a guaranteed score-threshold reward, a
 * personal ranking reward and a clan ranking reward. Each part has a Gained flag that is true when
 * its proto argument is non-null. Its matching properties are filled only when the flag is true
 * and otherwise keep their defaults: null, zero or a default Color.
 */
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public class ShortEventRewardModel
    {
        public ShortEventRewardModel(
            string translationId,
            int levelDifficulty,
            Proto.AssetBundle icon,
            GivenGuaranteedShortEventReward guaranteedReward,
            GivenRankingShortEventReward rankingReward,
            GivenRankingShortEventReward clanRankingReward)
        {
            Icon = AssetBundleEntryModel.Create(icon);
            Difficulty = levelDifficulty;
            TranslationId = translationId;

            // Test GuarentedRewardsGained before reading BoxIcon, BorderColor, Points,
            // ThresholdName or GuarantedReward.
            GuarentedRewardsGained = guaranteedReward != null;
            if (GuarentedRewardsGained)
            {
                BoxIcon = AssetBundleEntryModel.Create(guaranteedReward.icon);
                // The reward's colour arrives as a hex string and is converted for the box border.
                BorderColor = ColorHelper.FromHex(guaranteedReward.color);
                Points = guaranteedReward.score;
                // ThresholdName is filled from the proto's transactionId, not from a name field.
                ThresholdName = guaranteedReward.transactionId;
                GuarantedReward = ClaimableRewardModel.Create(guaranteedReward.reward);
            }

            // When no ranking reward was given, Place stays 0 and RankingReward stays null.
            RankingRewardsGained = rankingReward != null;
            if (RankingRewardsGained)
            {
                Place = rankingReward.place;
                RankingReward = ClaimableRewardModel.Create(rankingReward.reward);
            }

            // Same pattern for the clan reward: ClanPlace stays 0 and ClanRankingReward stays null
            // without it.
            ClanRankingRewardsGained = clanRankingReward != null;
            if (ClanRankingRewardsGained)
            {
                ClanPlace = clanRankingReward.place;
                ClanRankingReward = ClaimableRewardModel.Create(clanRankingReward.reward);
            }
        }

        public AssetBundleEntryModel Icon { get; private set; }
        public int Difficulty { get; private set; }
        public string TranslationId { get; private set; }

        public bool GuarentedRewardsGained { get; private set; }
        public ClaimableRewardModel GuarantedReward { get; private set; }
        public AssetBundleEntryModel BoxIcon { get; private set; }
        public UnityEngine.Color BorderColor { get; private set; }
        public int Points { get; private set; }
        public string ThresholdName { get; private set; }

        public bool RankingRewardsGained { get; private set; }
        public ClaimableRewardModel RankingReward { get; private set; }
        public int Place { get; private set; }

        public bool ClanRankingRewardsGained { get; private set; }
        public ClaimableRewardModel ClanRankingReward { get; private set; }
        public int ClanPlace { get; private set; }
    }
}
