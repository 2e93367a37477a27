/*
 * Keeps the client's list of short events up to date from server messages, and requests their
 * rankings. Listeners registered at game start feed event lists, progress and rewards into a
 * dictionary keyed by event type and instance id, and each update reschedules a timed refresh that
 * asks the server for events again. Messages set the progress and pending-reward flags, which are
 * read once through the CheckAndClear methods. The refresh and ranking methods each hold one
 * pending callback, which the next matching reply runs and clears.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Messages;
using Assets.Code.Model;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers
{
    public class EventsManager : AbstractRequestGameManager
    {
        public event Action<ShortEventsRewardsMessage> shortEventReward;

        /// <summary>
        /// Id of the timed refresh task; it is replaced each time events arrive.
        /// </summary>
        private int shortEventScheduleId = Timer.UNINITIALIZED_TASK_ID;
        /// <summary>
        /// Keyed by GetEventInstanceID, so infos with the same type and instance id update the same
        /// entry.
        /// </summary>
        private Dictionary<string, ShortEventModel> shortEvents = new Dictionary<string, ShortEventModel>();
        private Action onShortEventRefresh;
        private bool eventProgressChanged = false;
        private bool hasRewardsToGive = false;
        private Action<ShortEventRankingModel> getEventRankingRequrestReply;

        public ICollection<ShortEventModel> ShortEvents
        {
            get { return shortEvents.Values; }
        }

        /// <summary>
        /// Each get returns a new sorted copy, and sorting leaves the dictionary untouched.
        /// </summary>
        public List<ShortEventModel> SortedShortEvents
        {
            get
            {
                List<ShortEventModel> result = new List<ShortEventModel>(shortEvents.Values);
                result.Sort(ShortEventHelper.Compare);
                return result;
            }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Each listener is registered through the player-init wrapper.
            ResponseListener<GetEventReply>.ResponseAfterPlayerInit(OnGetEventReply, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<EventsInfo>.ResponseAfterPlayerInit(UpdateEvents, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ShortEventRewardsMessage>.ResponseAfterPlayerInit(OnEventRewardMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<EventProgressMessage>.ResponseAfterPlayerInit(OnEventProgress, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void SetupWithContentModel(ContentModel content)
        {
            base.SetupWithContentModel(content);
        }

        #region Get event ranking

        /// <summary>
        /// Only one callback is held: a second call before the reply replaces the first, and only
        /// the latest callback receives the reply.
        /// </summary>
        public void GetShortEventRanking(ShortEventModel shortEvent, Action<ShortEventRankingModel> onFinish)
        {
            getEventRankingRequrestReply = onFinish;
            SendGetEventRankingRequrest(shortEvent);
        }

        private void SendGetEventRankingRequrest(ShortEventModel shortEvent)
        {
            GetEventRankingRequrest request = new GetEventRankingRequrest();
            request.eventId = new EventInstanceId() { eventId = shortEvent.EventId, instanceId = shortEvent.InstanceId, type = shortEvent.EventType.ToProto() };
            SendGeneralRequest<GetEventRankingRequrest, GetEventRankingReply>(request, OnGetEventRankingRequrestResponse);
        }

        private void OnGetEventRankingRequrestResponse(GetEventRankingReply response)
        {
            OnGeneralReply<GetEventRankingReply>();
            // The ranking is built against the local player's profile and the content model.
            getEventRankingRequrestReply(new ShortEventRankingModel(Game.PlayerManager.Player.Profile, response, Content));
            getEventRankingRequrestReply = null;
        }

        #endregion

        #region Get events

        private void OnGetEventReply(GetEventReply reply)
        {
            hasRewardsToGive = reply.hasRewardToGive;
            UpdateEvents(reply.info);
        }

        private void UpdateEvents(EventsInfo events)
        {
            // Any scheduled refresh is dropped first, so that only the one added below, if any,
            // stays pending.
            Timer.RemoveTask(shortEventScheduleId);

            // Known events are updated in place and new ones are created from content; events
            // missing from this reply stay in the dictionary.
            foreach (SingleEventInfo eventInfo in events.infos)
            {
                string eventInstanceID = GetEventInstanceID(eventInfo.id);
                if (shortEvents.ContainsKey(eventInstanceID))
                {
                    shortEvents[eventInstanceID].Update(eventInfo);
                }
                else
                {
                    shortEvents.Add(eventInstanceID, new ShortEventModel(Content.GetShortEvent(eventInfo.id.eventId, eventInfo.id.type.ToContentModel()), eventInfo));
                }
            }

            // A zero or negative refresh time schedules nothing, so no automatic refresh follows.
            if (events.nextRefreshTime > 0)
            {
                shortEventScheduleId = Timer.AddTask(RefreshShortEvents, events.nextRefreshTime, false);
            }

            if (onShortEventRefresh != null)
            {
                // The callback is cleared before it runs, so it can start another refresh without
                // that new callback being erased.
                var onFinished = onShortEventRefresh;
                onShortEventRefresh = null;
                onFinished();
            }
        }

        /// <summary>
        /// The key leaves out the event id: for an instance id of 42 it is the type's text, a
        /// space, then 42.
        /// </summary>
        private string GetEventInstanceID(EventInstanceId id)
        {
            return id.type + " " + id.instanceId;
        }

        /// <summary>
        /// Stores a single callback, which UpdateEvents runs when it next handles events info.
        /// </summary>
        public void RefreshShortEvents(Action onFinish)
        {
            onShortEventRefresh = onFinish;
            RefreshShortEvents();
        }

        private void RefreshShortEvents()
        {
            Timer.RemoveTask(shortEventScheduleId);
            Game.ConnectionManager.SendData(new GetEventsRequest());
        }

        #endregion

        #region Event rewards and progress

        private void OnEventRewardMessage(ShortEventRewardsMessage msg)
        {
            if (shortEventReward != null)
            {
                shortEventReward(new ShortEventsRewardsMessage(msg.rewards));
            }
        }

        private void OnEventProgress(EventProgressMessage msg)
        {
            // Every id must already be in the dictionary from an earlier update, because the
            // indexer throws for an unknown one.
            msg.progressEventIds.ForEach(m => shortEvents[GetEventInstanceID(m)].NotifyPointsChanged());
            msg.thresholdAchievedEventIds.ForEach(m => shortEvents[GetEventInstanceID(m.eventId)].NotifyThresholdChanged(m.achievedThreshold));
            eventProgressChanged = true;
        }

        /// <summary>
        /// Read-and-reset: returns true once after any progress message, then false until the next
        /// one.
        /// </summary>
        public bool CheckAndClearEventProgressChanged()
        {
            bool changed = eventProgressChanged;
            eventProgressChanged = false;
            return changed;
        }

        public void ClearProgressChangedDetails()
        {
            foreach (ShortEventModel shortEvent in ShortEvents)
            {
                shortEvent.ClearProgressChange();
            }
        }

        public bool CheckAndClearHasRewardsToGive()
        {
            bool ret = hasRewardsToGive;
            hasRewardsToGive = false;
            return ret;
        }

        #endregion
    }
}
