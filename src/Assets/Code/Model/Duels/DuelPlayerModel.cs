/*
 * Tracks one side's per-fish scores in a duel and compares them with the linked opponent's. Fish
 * ids are mapped to fixed indices at construction and score updates overwrite those slots. The
 * model keeps a cached total and raises an update. Winning status, per fish or overall, compares
 * this side with Opponent, so Opponent must be set before either is read.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
	public class DuelPlayerModel : BaseUpdatableModel
	{
		private Dictionary<string, int> fishIdToIndex = new Dictionary<string, int>();

		/// <summary>
		/// Each fish id gets its position as index and a starting score of 0. A repeated id makes
		/// Dictionary.Add throw.
		/// </summary>
		public DuelPlayerModel(PlayerProfileModel profile, List<string> fishId)
		{
			points = new List<int>();
			for (int i = 0; i < fishId.Count; i++)
			{
				fishIdToIndex.Add(fishId[i], i);
				points.Add(0);
			}
			Profile = profile;
		}

		public PlayerProfileModel Profile { get; private set; }
		public DuelPlayerModel Opponent { get; internal set; }

		public int SumOfPoint { get { return sum; } }

		/// <summary>
		/// Only the listed fish are overwritten and the rest keep their scores. A fish id not given
		/// at construction throws KeyNotFoundException. The total is then recomputed over all
		/// slots.
		/// </summary>
		public void Update(List<DuelFishScore> scores)
		{
			foreach (var score in scores)
			{
				points[fishIdToIndex[score.fishId]] = score.score;
			}
			sum = points.Sum();
			SignalUpdate();
		}

		public void Update(PlayerProfileModel profile)
		{
			Profile = profile;
			SignalUpdate();
		}

		public int GetPointsForFish(string fishId)
		{
			return points[fishIdToIndex[fishId]];
		}

		public DuelWinningStatus GetFishStatus(string fishId)
		{
			return GetStatus(GetPointsForFish(fishId), Opponent.GetPointsForFish(fishId));
		}

		public DuelWinningStatus Status { get { return GetStatus(SumOfPoint, Opponent.SumOfPoint); } }

		/// <summary>
		/// Higher points win; for example, 5 against 3 gives PLAYER_WINNING, and equal points give
		/// DRAW.
		/// </summary>
		private DuelWinningStatus GetStatus(int playerPoint, int opponentPoints)
		{
			if (playerPoint > opponentPoints) return DuelWinningStatus.PLAYER_WINNING;
			if (playerPoint < opponentPoints) return DuelWinningStatus.OPPONENT_WINING;
			return DuelWinningStatus.DRAW;
		}

		private List<int> points;
		private int sum;
	}
}
