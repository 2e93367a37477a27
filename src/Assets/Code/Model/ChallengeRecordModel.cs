/*
 * Immutable score, stars and fish id of a player's challenge record.
 */
namespace Assets.Code.Model
{
    public class ChallengeRecordModel
    {
        public ChallengeRecordModel(int score, int stars, string fishId)
        {
            Score = score;
            Stars = stars;
            FishId = fishId;
        }

        public int Score { get; private set; }
        public int Stars { get; private set; }
        public string FishId { get; private set; }
    }
}
