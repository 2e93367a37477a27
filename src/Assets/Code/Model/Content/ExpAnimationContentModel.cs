/*
 * Copies the settings for one experience star animation from a message: the experience it needs,
 * how many stars it shows and the timings of their movement.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class ExpAnimationContentModel
	{
		public ExpAnimationContentModel(ExpAnimationMsg msg)
		{
			MinExp = msg.expNeeded;
			StarsCount = msg.starsCount;
			StartMoveTime = msg.starMoveTime;
			TimeBetweenStars = msg.timeBetweenStars;
		}

		public int MinExp { get; private set; }
		public int StarsCount { get; private set; }
		public float StartMoveTime { get; private set; }
		public float TimeBetweenStars { get; private set; }
	}
}
