/*
 * Progress state for the current championship. The amount notification is registered with the
 * counter, so the counter shows 1 between SetupProgress and ClearProgress, and 0 otherwise. The
 * finish timestamp setter goes through UpdateValue, so only an actual change fires this model's
 * update event.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Championship
{
	public class ChampionshipProgressModel : BaseUpdatableModel
	{
		public ChampionshipProgressModel(){
			amountNotification = new SimpleAmountNotification(0);
			ProgressNotification = new SimpleProgressNotification();

			AmountNotificationCounter = new AmountNotificationCounter();

			AmountNotificationCounter.Add(amountNotification);
		}

		SimpleAmountNotification amountNotification;
		public SimpleProgressNotification ProgressNotification { get; private set; }
		public AmountNotificationCounter AmountNotificationCounter { get; private set; }
        private float currentChampionshipFinishTimestamp;

		/// <summary>
		/// Changes only the notifications. This model's own update event does not fire.
		/// </summary>
		public void SetupProgress(){
			amountNotification.Value = 1;
			ProgressNotification.SetupProgress();
		}

		public void ClearProgress(){
			ProgressNotification.ClearProgress();
			amountNotification.Value = 0;
		}

	    public float CurrentChampionshipFinishTimestamp
        {
            get { return currentChampionshipFinishTimestamp; }
            set { UpdateValue(ref currentChampionshipFinishTimestamp, value); }
        }
	}
}
