/*
 * Displays a notification count badge backed by an AmountNotificationCounter. The public add, set,
 * clear and remove methods forward to the counter, which is created empty on first use. When the
 * model updates, the badge is redrawn from the counter's total and capped at MaxValue.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class NotificationElement : UpdatableElement<AmountNotificationCounter>
    {
        [SerializeField]
        private TextContent notificationText;
        [SerializeField]
        private GameObject graphicRoot;

        [SerializeField]
        private int maxValue = int.MaxValue;

        /// <summary>
        /// Lazily sets up an empty counter the first time it is read, so the notification methods
        /// work before any external Setup.
        /// </summary>
        private AmountNotificationCounter Model
        {
            get
            {
                if (model == null)
                {
                    Setup(new AmountNotificationCounter());
                }

                return model;
            }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public void AddNotifications(params AmountNotification[] amounts)
        {
            Model.Add(amounts);
        }

        /// <summary>
        /// Clears first, so the counter holds only the given amounts afterwards.
        /// </summary>
        public void SetNotifications(params AmountNotification[] amounts)
        {
            Model.Clear();
            AddNotifications(amounts);
        }

        public void ClearNotifications()
        {
            Model.Clear();
        }

        public void RemoveNotifications(params AmountNotification[] amounts)
        {
            Model.Remove(amounts);
        }

        protected override void OnModelUpdated()
        {
            SetAmount(Model.GetAmount());
        }

        /// <summary>
        /// Hides the graphic when the amount is zero or less. Above the cap the text is the cap
        /// plus a plus sign: with maxValue 99, an amount of 150 reads "99+" and 99 reads "99".
        /// </summary>
        protected void SetAmount(int amount)
        {
            graphicRoot.SetActive(amount > 0);
            notificationText.Text = amount > maxValue ? (maxValue + "+") : amount.ToString();
        }
    }
}
