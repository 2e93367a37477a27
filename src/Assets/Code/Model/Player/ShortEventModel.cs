/*
 * Keeps one short event's client state, built from server SingleEventInfo messages and from the
 * event's static content. The constructor fixes the instance and event ids and then runs Update,
 * which every later message also goes through. Update resolves the current basket from content,
 * rebuilds target groups, thresholds and ranking rewards from it, and overlays the progress the
 * message carries. It then signals listeners and raises statusChanged when the status moved. Most
 * display properties read the basket or the current target group on each access instead of
 * caching, and ProgressChange is a separate flag set by the Notify methods and reset only by
 * ClearProgressChange.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Enums;
    using Assets.Code.Model.Content.ShortEvents;
    using Assets.Code.Model.Proto;
    using Assets.Code.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ShortEventModel : BaseUpdatableModel
    {
        /// <summary>
        /// Numeric values match the server's status field, which Update casts straight into this
        /// enum.
        /// </summary>
        public enum EventStatus
        {
            Active = 1,
            Finished = 2,
            Approaching = 3
        }

        private EventContentModel contentModel;

        private string basketId;

        /// <summary>
        /// Status seen at the end of the previous Update; null until the first Update completes, so
        /// the first Update never raises statusChanged.
        /// </summary>
        private EventStatus? lastStatus;

        /// <summary>
        /// Raised from Update after SignalUpdate, and only when Status differs from the previous
        /// update's value.
        /// </summary>
        public event Action statusChanged;

        public ShortEventModel(EventContentModel contentModel, SingleEventInfo proto)
        {
            this.contentModel = contentModel;
            this.InstanceId = proto.id.instanceId;
            this.EventId = proto.id.eventId;
            this.ProgressChange = ShortEventProgressChange.None;
            this.Update(proto);
        }

        public void Update(SingleEventInfo proto)
        {
            // StartTime is set first because the target groups built just below take it as their
            // start.
            this.StartTime = TimeModel.FromSecondsFromNow(proto.timeToStart);
            // Target groups and thresholds are rebuilt only when UpdateValue reports a new basket
            // id, replacing the earlier objects; otherwise the existing ones keep receiving
            // progress.
            if (this.UpdateValue(ref this.basketId, proto.basketId))
            {
                this.TargetsGroups = this.CurrentBacket.TargetsGroups.ConvertAll(g => new ShortEventTargetsGroupModel(this.StartTime, g));
                this.Thresholds = this.CurrentBacket.Thresholds.ConvertAll(t => new ShortEventThreshold(t));
            }
            if (proto.achievedThresholdSpecified)
            {
                // Marks thresholds passed up to and including the achieved one: with thresholds A,
                // B, C and achievedThreshold B, A and B get true and C gets false. If no Id
                // matches, all get true; without achievedThresholdSpecified the thresholds are
                // left untouched.
                bool tresholdPassed = true;
                for (int ti = 0; ti < this.Thresholds.Count; ++ti)
                {
                    this.Thresholds[ti].Update(tresholdPassed);
                    tresholdPassed = this.Thresholds[ti].Id == proto.achievedThreshold ? false : tresholdPassed;
                }
            }
            this.MyPlace = proto.myPlace;
            this.Progress = proto.progress;
            this.Status = (EventStatus)proto.status;
            this.EndTime = TimeModel.FromSecondsFromNow(proto.timeToEnd);
            // Ranking reward lists are rebuilt from the basket on every update, then each range in
            // the proto is applied to the reward with the same Id; a basket without ranking gives
            // empty lists, not null.
            if (this.CurrentBacket.Ranking != null)
            {
                this.RankingRewards = this.CurrentBacket.Ranking.Rewards.ConvertAll(r => new ShortEventRankingRewardModel(r));
                this.ClanRankingRewards = this.CurrentBacket.Ranking.ClanRewards.ConvertAll(r => new ShortEventRankingRewardModel(r));
                proto.rankRewardRanges.ForEach(r => this.RankingRewards.Find(rew => rew.Id == r.id).Update(r));
                proto.rankClanRewardRanges.ForEach(r => this.ClanRankingRewards.Find(rew => rew.Id == r.id).Update(r));
            }
            else
            {
                this.RankingRewards = new List<ShortEventRankingRewardModel>();
                this.ClanRankingRewards = new List<ShortEventRankingRewardModel>();
            }
            // Runs after the basket check so the groups exist; each progress entry updates the
            // group whose Id equals its groupId.
            proto.targetsGroupProgress.ForEach(t => this.TargetsGroups.Find(tg => tg.Id == t.groupId).Update(t));

            // The first group reporting isLocked() is relabelled NEXT_UNLOCKED, overriding
            // whatever status its progress entry gave it just above.
            var firstFinished = this.TargetsGroups.Where(t => t.isLocked()).FirstOrDefault();
            if (firstFinished != null)
            {
                firstFinished.Status = ShortEventTargetsGroupModel.EventTargetGroupsStatus.NEXT_UNLOCKED;
            }

            // Rebuilt on every update from the current thresholds' bar positions and goals.
            this.ThreesholdsOnBarPosition = this.Thresholds.ConvertAll(t => new ShortEventThresholdBarPosition(t.PositionOnBar, t.Goal));
            this.SignalUpdate();
            if (this.lastStatus != null && this.lastStatus.Value != this.Status && this.statusChanged != null)
            {
                this.statusChanged();
            }
            this.lastStatus = this.Status;
        }

        /// <summary>
        /// Only moves from None to PointsGain, so a pending ThreesholdGain is not downgraded by a
        /// later points notification.
        /// </summary>
        public void NotifyPointsChanged()
        {
            if (this.ProgressChange == ShortEventProgressChange.None)
            {
                this.ProgressChange = ShortEventProgressChange.PointsGain;
            }
        }

        /// <summary>
        /// Always overrides ProgressChange; LastChangedThreshold is null when no threshold has the
        /// given Id.
        /// </summary>
        public void NotifyThresholdChanged(string tresholdId)
        {
            this.ProgressChange = ShortEventProgressChange.ThreesholdGain;
            this.LastChangedThreshold = this.Thresholds.Find(t => t.Id == tresholdId);
        }

        /// <summary>
        /// Resets the flag so the next Notify call can set it again.
        /// </summary>
        public void ClearProgressChange()
        {
            this.ProgressChange = ShortEventProgressChange.None;
        }

        #region Properties

        public string InstanceId { get; private set; }

        public InGameEventType EventType
        {
            get
            {
                return this.contentModel.Type;
            }
        }

        public string EventId { get; private set; }

        public string Title
        {
            get
            {
                return this.contentModel.Title;
            }
        }

        /// <summary>
        /// Description, Icon and Thumbail follow CurrentTargetsGroup, so they change as group
        /// statuses change, with no need for another Update.
        /// </summary>
        public string Description
        {
            get
            {
                return this.CurrentTargetsGroup.Description;
            }
        }

        public int Difficulty
        {
            get
            {
                return this.contentModel.Difficulty;
            }
        }

        public AssetBundleEntryModel Icon
        {
            get
            {
                return this.CurrentTargetsGroup.Icon;
            }
        }

        public AssetBundleEntryModel Thumbail
        {
            get
            {
                return this.CurrentTargetsGroup.Thumbail;
            }
        }

        public int MyPlace { get; private set; }

        public int Progress { get; private set; }

        public EventStatus Status { get; private set; }

        public TimeModel EndTime { get; private set; }

        public TimeModel StartTime { get; private set; }

        /// <summary>
        /// Looked up by basketId on every access; null if the content has no basket with that id,
        /// and most properties below dereference it.
        /// </summary>
        public ShortEventBasket CurrentBacket
        {
            get
            {
                return this.contentModel.Baskets.Find(b => b.Id == this.basketId);
            }
        }

        public List<ShortEventThreshold> Thresholds { get; private set; }

        public List<ShortEventThresholdBarPosition> ThreesholdsOnBarPosition { get; private set; }

        public List<ShortEventRankingRewardModel> RankingRewards { get; private set; }

        public List<ShortEventRankingRewardModel> ClanRankingRewards { get; private set; }

        public List<ShortEventTargetsGroupModel> TargetsGroups { get; private set; }

        /// <summary>
        /// Counts unlocked groups plus one, capped at the group count: with 5 groups and 3 locked
        /// it is 5 - 3 + 1 = 3; with none locked it is min(6, 5) = 5.
        /// </summary>
        public int DayNumer
        {
            get
            {
                return Math.Min(this.TargetsGroups.Count - this.TargetsGroups.Count(t => t.isLocked()) + 1, this.TargetsGroups.Count);
            }
        }

        public bool ShowRanking
        {
            get
            {
                return this.CurrentBacket.ShowRanking;
            }
        }

        public bool ShowRankingInClan
        {
            get
            {
                return this.CurrentBacket.ShowRankingInClan;
            }
        }

        public bool ShowClanRanking
        {
            get
            {
                return this.CurrentBacket.ShowClanRanking;
            }
        }

        public bool ShowAnyRanking
        {
            get
            {
                return this.CurrentBacket.ShowAnyRanking;
            }
        }

        public bool IsRankingEmpty
        {
            get
            {
                return !this.CurrentBacket.HasRanking;
            }
        }

        public int RankingCount
        {
            get
            {
                return this.CurrentBacket.RankingCount;
            }
        }

        public bool HasRankingRewards
        {
            get
            {
                return this.CurrentBacket.HasRanking && this.CurrentBacket.Ranking.Rewards != null && this.CurrentBacket.Ranking.Rewards.Count > 0;
            }
        }

        public bool HasClanRankingRewards
        {
            get
            {
                return this.CurrentBacket.HasRanking && this.CurrentBacket.Ranking.ClanRewards != null && this.CurrentBacket.Ranking.ClanRewards.Count > 0;
            }
        }

        public int ShowPriority
        {
            get
            {
                return this.contentModel.ShowPriority;
            }
        }

        public ShortEventProgressChange ProgressChange { get; private set; }

        public ShortEventThreshold LastChangedThreshold { get; private set; }

        public bool HasRanking
        {
            get
            {
                return this.CurrentBacket.HasRanking;
            }
        }

        public bool HasReward
        {
            get
            {
                return this.CurrentBacket.HasRanking && this.CurrentBacket.Ranking.Rewards != null && this.CurrentBacket.Ranking.Rewards.Count > 0;
            }
        }

        /// <summary>
        /// Walks the groups in order: the first group becomes the provisional result, any COMPLETED
        /// or PAST group replaces it, and the first ACTIVE group met after that ends the search.
        /// For statuses PAST, PAST, ACTIVE, LOCKED the third group wins; for PAST, COMPLETED,
        /// NEXT_UNLOCKED it is the second. Null when there are no groups.
        /// </summary>
        private ShortEventTargetsGroupModel CurrentTargetsGroup
        {
            get
            {
                float now = Timer.TimeFromStart;

                ShortEventTargetsGroupModel result = null;

                foreach(var target in this.TargetsGroups)
                {
                    if (result == null || target.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.COMPLETED || target.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.PAST)
                    {
                        result = target;
                    }
                    else
                    {
                        if (target.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.ACTIVE)
                        {
                            result = target;
                            break;
                        }
                    }
                }

                return result;
            }
        }

        #endregion

    }
}
