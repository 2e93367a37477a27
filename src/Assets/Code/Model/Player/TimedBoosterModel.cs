/*
 * Represents one timed booster slot: its booster id, league and content, whether it is the slot
 * being opened, and what it costs to open instantly. An empty Id marks an empty slot. While this
 * slot is opening, a list of time-stamped prices is built from the server schedule, and a Timer
 * task advances the current price as each timestamp passes. WaitingForReceiveAnimation is raised
 * when an empty slot gets a booster and cleared by NotifyReceiveAnimationFinished.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Enums;
    using ResourceType = Assets.Code.Enums.ResourceType;
    using Assets.Code.Model.Content;
    using Assets.Code.Model.Content.Item.Booster;
    using Assets.Code.Model.Content.Price;
    using Assets.Code.Model.Content.Duels;
    using Assets.Code.Model.Proto;
    using Assets.Code.Utils;
    using System.Collections.Generic;
    using UnityEngine;

    public class TimedBoosterModel : BaseUpdatableModel
    {
        /// <summary>
        /// One step of the instant-open schedule; timestamp is an absolute whole-second time on
        /// Timer.TimeFromStart.
        /// </summary>
        private class Price
        {
            public int timestamp;
            public SinglePriceContentModel price;
        }

        /// <summary>
        /// Index of the slot being opened among all slots, or -1 when none is.
        /// </summary>
        private int openingIndex = -1;
        private float openingTimestamp;

        /// <summary>
        /// Id of the scheduled price-advance task; reset to UNINITIALIZED_TASK_ID whenever that
        /// task is removed.
        /// </summary>
        private int timerTaskId = Timer.UNINITIALIZED_TASK_ID;

        private List<Price> prices;
        private List<TimedBoosterInstantOpenPrice> openPrices;
        private int currentPriceIndex;

        /// <summary>
        /// Zero hard-currency price returned for empty slots.
        /// </summary>
        private SinglePriceContentModel emptyPrice = new SinglePriceContentModel(ResourceType.HARD_CURRENCY, 0);

        private bool waitingForReceiveAnimation;

        public TimedBoosterModel(TimedBooster proto, ContentModel contentModel, int index, int openingIndex, float openingTimestamp, List<TimedBoosterInstantOpenPrice> openPrices, string lastUnlockedFisheryId)
        {
            this.Update(proto, contentModel, index, openingIndex, openingTimestamp, openPrices, lastUnlockedFisheryId);
            // Cleared after Update because Update would set it for any model created with an Id,
            // and a freshly created slot is not a newly received booster.
            this.waitingForReceiveAnimation = false;
        }

        public void Update(TimedBooster proto, ContentModel contentModel, int index, int openingIndex, float openingTimestamp, List<TimedBoosterInstantOpenPrice> openPrices, string lastUnlockedFisheryId)
        {
            // Read before Id changes so the empty-to-filled transition can be detected below.
            bool wasNull = this.IsNull;
            this.Id = proto.boosterId;
            this.Index = index;
            this.openingIndex = openingIndex;
            this.openingTimestamp = openingTimestamp;
            this.openPrices = openPrices;

            if (this.IsNull)
            {
                this.League = null;
                this.Content = null;
            }
            else
            {
                this.League = contentModel.GetLeague(proto.targetLeague);
                this.Content = contentModel.GetTimedBooster(this.Id);
            }

            // Removes any pending price task before the schedule may be rebuilt, so the old
            // schedule's task stops firing.
            if (this.timerTaskId != Timer.UNINITIALIZED_TASK_ID)
            {
                Timer.RemoveTask(this.timerTaskId);
                this.timerTaskId = Timer.UNINITIALIZED_TASK_ID;
            }

            // Only the opening slot builds a price schedule.
            if (index == this.openingIndex)
            {
                this.SetupPrices();
            }

            if (wasNull && !this.IsNull)
            {
                this.waitingForReceiveAnimation = true;
            }

            this.SignalUpdate();
        }

        public void UpdateOpeningIndex(int openingIndex, float openingTimestamp)
        {
            this.UpdateValue(ref this.openingTimestamp, openingTimestamp);
            // Rebuilds prices only when this slot has just become the opening one. The check needs
            // the old openingIndex, which is why the new value is stored only after this block.
            if (openingIndex == this.Index && this.openingIndex != openingIndex && this.openPrices != null)
            {
                if (this.timerTaskId != Timer.UNINITIALIZED_TASK_ID)
                {
                    Timer.RemoveTask(this.timerTaskId);
                    this.timerTaskId = Timer.UNINITIALIZED_TASK_ID;
                }

                this.SetupPrices();
            }
            this.UpdateValue(ref this.openingIndex, openingIndex);
        }

        private void SetupPrices()
        {
            int now = (int)Timer.TimeFromStart;
            // Offsets become absolute times, and sorting descending puts the latest timestamp
            // first: at time 100, offsets 0, 60, 120 give [220, 160, 100].
            this.prices = this.openPrices.ConvertAll(p => new Price { price = new SinglePriceContentModel(p.price), timestamp = now + p.time });
            this.prices.Sort((p1, p2) => p2.timestamp.CompareTo(p1.timestamp));

            this.UpdateCurrentPriceIndex();
        }

        /// <summary>
        /// Clears the slot so IsNull becomes true; no update is signalled here.
        /// </summary>
        public void UpdateClaimed()
        {
            this.Id = string.Empty;
            this.League = null;
            this.Content = null;
        }

        #region Properties

        public string Id { get; private set; }

        public LeagueContentModel League { get; private set; }

        public TimedBoosterContentModel Content { get; private set; }

        public bool IsDuringOpen
        {
            get
            {
                return this.openingIndex == this.Index;
            }
        }

        public float OpeningTimestamp
        {
            get
            {
                // Zero for slots that are not opening.
                return this.openingIndex == this.Index ? this.openingTimestamp : 0f;
            }
        }

        public bool CanBeClaimed
        {
            get
            {
                // Claimable once this slot is opening and its opening time has passed.
                return this.IsDuringOpen && this.openingTimestamp < Timer.TimeFromStart;
            }
        }

        public float TimeToOpenBooster
        {
            get
            {
                return Mathf.Max(0f, this.OpeningTimestamp - Timer.TimeFromStart);
            }
        }

        public bool IsNull
        {
            get
            {
                return string.IsNullOrEmpty(this.Id);
            }
        }

        public bool CanBeStarted
        {
            get
            {
                // A booster can start only if the slot holds one and no slot is opening.
                return !this.IsNull && this.openingIndex == -1;
            }
        }

        public int Index
        {
            get;
            private set;
        }

        public int OpeningIndex
        {
            get
            {
                return this.openingIndex;
            }
        }

        public SinglePriceContentModel PriceToInstantOpen
        {
            get
            {
                // Empty slots cost nothing. The opening slot uses its current schedule price when
                // it has one; otherwise the content's unlock price applies.
                return this.IsNull ? this.emptyPrice : (this.Index == this.openingIndex && this.prices.Count > 0 ? this.prices[this.currentPriceIndex].price : this.Content.UnlockPrice);
            }
        }

        public BoosterParamsContentModel BoosterModel
        {
            get
            {
                // Needs both Content and League, so it is only usable for a non-empty slot.
                return this.Content.GetParamsForLeague(this.League.Id);
            }
        }

        public bool WaitingForReceiveAnimation
        {
            get
            {
                return this.waitingForReceiveAnimation;
            }
        }

        #endregion

        public void NotifyReceiveAnimationFinished()
        {
            if (this.waitingForReceiveAnimation)
            {
                this.waitingForReceiveAnimation = false;
                this.SignalUpdate();
            }
        }

        private void UpdateCurrentPriceIndexAndSignalUpdate()
        {
            this.UpdateCurrentPriceIndex();
            this.SignalUpdate();
        }

        /// <summary>
        /// Picks the first entry whose timestamp has passed, which is the most recent one; if none
        /// has passed, index 0 is used. When a later step remains, a task is scheduled for the gap
        /// to it plus 2. With [220, 160, 100] at time 100, the index is 2 and the delay is 160 -
        /// 100 + 2 = 62. When that fires at 162 the index is 1 and the next delay is again 62; at
        /// index 0 nothing more is scheduled.
        /// </summary>
        private void UpdateCurrentPriceIndex()
        {
            this.currentPriceIndex = this.prices.FindIndex(p => p.timestamp <= Timer.TimeFromStart);
            if (this.currentPriceIndex == -1)
            {
                this.currentPriceIndex = 0;
            }
            if (this.currentPriceIndex > 0)
            {
                this.timerTaskId = Timer.AddTask(this.UpdateCurrentPriceIndexAndSignalUpdate, this.prices[this.currentPriceIndex - 1].timestamp - this.prices[this.currentPriceIndex].timestamp + 2, false);
            }
        }
    }
}
