/*
 * Models one group of short event targets. It builds one progress model per content goal, and
 * Update sends each server goal progress to the goal that matches both its target id and its goal
 * id. After that it derives the group's status and its start and end times. isLocked reports
 * whether the group is still approaching or only marked next-unlocked.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Lockit = Assets.Code.Utils.Lockit;

namespace Assets.Code.Model.Player
{
	public class ShortEventTargetsGroupModel : BaseUpdatableModel
	{
		public  List<ShortEventGoalProgressModel> Goals { get; private set; }
		public  string Id { get { return this.content.Id; } }
		public  EventTargetGroupsStatus Status { get; internal set; }
		public  string DetailDescriptionId { get { return this.content.DetailDescriptionId; } }
		public  TimeModel TimeToEnd { get; internal set; }
		public  TimeModel TimeToStart { get; internal set; }
		public  string TranslationId { get { return this.content.TranslationId; } }
		public  object TranslationParameter { get { return this.content.TranslationParameter; } }
		public  string Description { get { return this.content.Description; } }
		public  AssetBundleEntryModel Icon { get { return this.content.Icon; } }
		public  AssetBundleEntryModel Thumbail { get { return this.content.Thumbail; } }
		public  AssetBundleEntryModel CoverPhoto { get { return this.content.CoverPhoto; } }
		/// <summary>
		/// Localised from TranslationId and its parameter on every read.
		/// </summary>
		public  string Title { get { return Lockit.GetLockit(TranslationId, TranslationParameter); } }

		private ShortEventTargetsGroup content;

		public ShortEventTargetsGroupModel(TimeModel timeToStartEvent, ShortEventTargetsGroup content)
		{
			this.content = content;

			Status = EventTargetGroupsStatus.APPROACHING;
			TimeToStart = timeToStartEvent;

			// One progress model per content goal, in content order.
			Goals = content.Goals.ConvertAll(g => new ShortEventGoalProgressModel(g));
		}

		internal void Update(EventTargetsGroupProgress proto)
		{
			proto.targetProgress.ForEach(t =>
				{
					t.goalProgress.ForEach(g =>
						{
							// First throws InvalidOperationException when no goal matches both
							// ids, which stops the update partway through, with earlier goals
							// already changed.
							Goals.First(goal => t.targetId == goal.TargetId && g.goalId == goal.Id).Update(g);
						});
				});
			// Order of precedence: a specified timeToStart gives APPROACHING even if the group is
			// completed; otherwise completed gives COMPLETED, then active gives ACTIVE, else PAST.
			// This path never yields NEXT_UNLOCKED.
			Status = proto.timeToStartSpecified ? EventTargetGroupsStatus.APPROACHING : proto.completed ? EventTargetGroupsStatus.COMPLETED : proto.active ? EventTargetGroupsStatus.ACTIVE : EventTargetGroupsStatus.PAST;

			TimeToEnd = TimeModel.FromSecondsFromNow(proto.timeToEnd);
			// TimeToStart is overwritten from timeToStart on every update, whether or not
			// timeToStartSpecified is set.
			TimeToStart = TimeModel.FromSecondsFromNow(proto.timeToStart);
		}

		internal bool isLocked()
		{
			// Groups that are approaching or marked next-unlocked count as locked; ACTIVE,
			// COMPLETED and PAST do not.
			return Status == EventTargetGroupsStatus.APPROACHING || Status == EventTargetGroupsStatus.NEXT_UNLOCKED;
		}

		public enum EventTargetGroupsStatus
		{
			ACTIVE,
			COMPLETED,
			APPROACHING,
			PAST,
			NEXT_UNLOCKED
		}
	}
}
