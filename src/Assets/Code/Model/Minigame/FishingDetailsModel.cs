/*
 * Holds the points breakdown of a fishing result; TotalPoints is recomputed on each read as the
 * sum of the five parts, e.g. 10, 5, 3, 2 and 0 give 20.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Minigame
{
    public class FishingDetailsModel
    {
        public FishingDetailsModel(FishingDetails details)
        {
            PointsForLevel = details.pointsForLevel;
            PointsForBuffs = details.pointsForBuffs;
            PointsForPerks = details.pointsForPerks;
            PointsForCombo = details.pointsForCombo;
            PointsForLuck = details.pointsForLuck;
        }

        public int PointsForLevel { get; private set; }
        public int PointsForBuffs { get; private set; }
        public int PointsForCombo { get; private set; }
        public int PointsForLuck { get; private set; }
        public int PointsForPerks { get; private set; }
        public int TotalPoints { get { return PointsForLevel + PointsForBuffs + PointsForPerks + PointsForCombo + PointsForLuck; } }
    }
}
