/*
 * Pairs one short event goal's content with the player's progress on it. Every property except
 * Score and AchievedNumber reads the content item. Update copies both values from an
 * EventGoalProgress, and UpdateScore sets Score alone. The class has no update event of its own.
 */
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	public class ShortEventGoalProgressModel
	{
		private  ShortEventGoal contentItem;

		public  string Id { get { return this.contentItem.Id; } }
		public  string TargetId { get { return this.contentItem.TargetId; } }
		public  string TargetType { get { return this.contentItem.TargetType; } }
		public  string Description { get {return this.contentItem.Description; } }
		public  int Points { get { return this.contentItem.Points; } }

		public  bool PointsSpecified { get { return this.contentItem.PointsSpecified; } }

		public  int Score { get; private set; }

		public  int AchievedNumber { get; private set; }

		public  bool Infinity { get { return this.contentItem.Infinity; } }

		public  int Limit { get { return this.contentItem.Limit; } }

		public  ShortEventGoalShortcut Shortcut { get { return this.contentItem.Shortcut; } }

		public  string ShortcutFishId { get { return this.contentItem.ShortcutFishId; } }

		public  string ShortcutLureId { get { return this.contentItem.ShortcutLureId; } }

		public  string ShortcutGearId { get { return this.contentItem.ShortcutGearId; } }

		public  string ShortcutFisheryId { get { return this.contentItem.ShortcutFisheryId; } }

		/// <summary>
		/// Infinite goals never finish; otherwise the goal finishes once AchievedNumber reaches
		/// Limit. With Limit 3, an AchievedNumber of 2 is not finished and 3 is.
		/// </summary>
		public  bool IsFinished { get { return !Infinity && !(AchievedNumber < Limit); } }
		
		public ShortEventGoalProgressModel(ShortEventGoal contentItem)
		{
			this.contentItem = contentItem;
		}

		public void UpdateScore(int score)
		{
			Score = score;
		}

		internal void Update(EventGoalProgress g)
		{
			this.AchievedNumber = g.achievedNumber;
			// Score takes the proto's progress field, replacing any value set by UpdateScore.
			this.Score = g.progress;
		}
	}
}
