/*
 * Models an upgradeable item that can also be in delivery. Server data arrives through the
 * four-argument Update, which stores amount and level, the delivery flag and an absolute delivery
 * timestamp on the Timer clock. Setting the timestamp reschedules a Timer task that raises the
 * delivered callback when the time runs out. DeliverableStatus combines the delivery state with
 * the inherited upgrade status.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.Model.Item
{
    public abstract class DeliverableGameObjectModel<T> : UpgradeableContentItemModel<T> where T : Content.Item.ModelItemContentModel
    {
        /// <summary>
        /// Absolute time on the Timer.TimeFromStart clock at which delivery completes; 0 means no
        /// delivery is scheduled.
        /// </summary>
        private float deliveryTimestamp;
        /// <summary>
        /// Id of the pending Timer task, kept so the task can be removed when the timestamp changes
        /// or the model is disposed.
        /// </summary>
        private int onDeliveryTaskId;
        private bool isBeingDelivered;

        /// <summary>
        /// Invoked by OnDelivery when the scheduled delivery task fires; cleared on Dispose.
        /// </summary>
        public Action delivered;

        public DeliverableGameObjectModel(T contentModel) : base(contentModel)
        {
        }

        public float TimeToDeliver
        {
            // Remaining time, clamped at 0 once the timestamp has passed or when no delivery is
            // set.
            get { return Math.Max(0, deliveryTimestamp - Timer.TimeFromStart); }
        }

        public float DeliveryTimestamp
        {
            get { return deliveryTimestamp; }
            protected set
            {
                // The task is rescheduled only when UpdateValue reports a change, so repeating the
                // same value keeps the existing task.
                if (UpdateValue(ref deliveryTimestamp, value))
                {
                    // The old task is removed first so that a changed timestamp does not leave an
                    // earlier callback pending; setting 0 only removes it.
                    Timer.RemoveTask(onDeliveryTaskId);
                    if (deliveryTimestamp > 0)
                        onDeliveryTaskId = Timer.AddTask(OnDelivery, TimeToDeliver, false);
                }
            }
        }

        private bool IsBeingDelivered
        {
            get { return isBeingDelivered; }
            set { UpdateValue(ref isBeingDelivered, value); }
        }

        /// <summary>
        /// Fills the model from delivery data: timeToDeliver is relative and is turned into an
        /// absolute timestamp, e.g. TimeFromStart 100 and timeToDeliver 30 give 130. When
        /// isBeingDelivered is false the timestamp is set to 0.
        /// </summary>
        public void Update(int amount, int level, bool isBeingDelivered, int timeToDeliver)
        {
            Lock();
            // base.Update calls the UpgradeableContentItemModel implementation directly, bypassing
            // the throwing override below.
            base.Update(amount, level);
            IsBeingDelivered = isBeingDelivered;
            DeliveryTimestamp = isBeingDelivered ? Timer.TimeFromStart + timeToDeliver : 0;
            Unlock();
        }

        /// <summary>
        /// Blocks the two-argument update, so callers must use the overload that also carries
        /// delivery data.
        /// </summary>
        protected override void Update(int amount, int level)
        {
            throw new InvalidOperationException();
        }

        public override void Dispose()
        {
            base.Dispose();
            delivered = null;
            Timer.RemoveTask(onDeliveryTaskId);
        }

        private void OnDelivery()
        {
            if (delivered != null)
                delivered();
        }

        /// <summary>
        /// While in delivery, time left gives WAITING_FOR_DELIVERY and none gives
        /// WAITING_FOR_CLAIM; otherwise the upgrade status is mapped, with any other value treated
        /// as UPGRADEABLE.
        /// </summary>
        public virtual DeliverableStatus DeliverableStatus
        {
            get
            {
                if (IsBeingDelivered)
                    return TimeToDeliver > 0 ? DeliverableStatus.WAITING_FOR_DELIVERY : DeliverableStatus.WAITING_FOR_CLAIM;
                switch (UpgradeableStatus)
                {
                    case UpgradeableStatus.NOT_UPGRADEABLE:
                        return DeliverableStatus.NOT_UPGRADEABLE;
                    case UpgradeableStatus.UPGRADEABLE:
                    default:
                        return DeliverableStatus.UPGRADEABLE;
                }
            }
        }
    }
}
