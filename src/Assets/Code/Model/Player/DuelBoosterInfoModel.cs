/*
 * Tracks a duel booster's stacked count, earned anchors and next delivery time from server
 * messages. These are measured against a required anchor count that is fixed at construction.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class DuelBoosterInfoModel : BaseUpdatableModel
    {
        private float nextOneTimestamp;
        private int earnedAnchors;
        private int amount;
        private int requiredAnchors;

        public DuelBoosterInfoModel( int requiredAnchors, BoosterModel booster)
        {
            this.requiredAnchors = requiredAnchors;
            Booster = booster;
        }

        public void Update(DuelBoosterInfo duelBoosterInfoModelMsg)
        {
            Lock();
            Amount = duelBoosterInfoModelMsg.stacked;
            // This turns the relative delay into an absolute Timer time; for example, a
            // timeToNextOne of 30 at a TimeFromStart of 100 stores 130.
            NextOneTimestamp = Timer.TimeFromStart + duelBoosterInfoModelMsg.timeToNextOne;
            EarnedAnchors = duelBoosterInfoModelMsg.earnedAnchors;
            Unlock();
        }

        public int RequiredAnchors
        {
            get { return requiredAnchors; }
        }

        public float NextOneTimestamp
        {
            get { return nextOneTimestamp; }
            set { UpdateValue(ref nextOneTimestamp, value); }
        }

        public bool IsReadyToClaim
        {
            // The booster is claimable only when at least one is stacked and enough anchors have
            // been earned.
            get { return Amount > 0 && EarnedAnchors >= RequiredAnchors; }
        }

        public int EarnedAnchors
        {
            get { return earnedAnchors; }
            set { UpdateValue(ref earnedAnchors, value); }
        }

        public int Amount
        {
            get { return amount; }
            protected set { UpdateValue(ref amount, value); }
        }

        public float TimeToDeliver
        {
            // This derives the remaining time back from the stored timestamp; with 130 stored and
            // a TimeFromStart of 145 it gives -15, since nothing clamps it.
            get { return NextOneTimestamp - Timer.TimeFromStart; }
        }

        public BoosterModel Booster { get; private set; }
    }
}
