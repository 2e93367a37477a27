/*
 * Tracks a free reward's available count and when the next one arrives. Update stores the delay as
 * an absolute time on the shared Timer clock, and TimeToDeliver recomputes the remaining time on
 * each read, so no countdown has to be ticked.
 */
using Assets.Code.Model.Item;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto; using ProtoBuf; using System.Collections.Generic;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FreeRewardModel : TranslatableContentItemModel<FreeRewardContentModel>
    {
        private float nextRewardTimestamp;

        public FreeRewardModel(FreeRewardContentModel contentItem)
            : base(contentItem)
        {
        }

        public void Update(FreeReward freeRewardMsg)
        {
            Lock();

            Amount = freeRewardMsg.availableNumber;
            // Example: at TimeFromStart 100 with timeToNextReward 30, the timestamp becomes 130.
            // At 120, TimeToDeliver is 10 and IsWaitingForDelivery is true; from 130 on, it is
            // false.
            NextRewardTimestamp = Timer.TimeFromStart + freeRewardMsg.timeToNextReward;

            Unlock();
        }
        
        public int MaxAmount
        {
            get { return contentItem.MaxAmount; }
        }

        public float NextRewardTimestamp
        {
            get { return nextRewardTimestamp; }
            set { UpdateValue(ref nextRewardTimestamp, value); }
        }

        public bool IsWaitingForDelivery
        {
            get { return TimeToDeliver > 0; }
        }

        public float TimeToDeliver
        {
            get { return NextRewardTimestamp - Timer.TimeFromStart; }
        }
    }
}
