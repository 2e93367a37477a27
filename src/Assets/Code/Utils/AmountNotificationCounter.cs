/*
 * Keeps a list of AmountNotification items and caches the sum of their GetAmountNotification
 * values. It recomputes the sum whenever items are added or removed and whenever any item raises
 * update. Bulk add and remove subscribe or unsubscribe each item without recomputing, then
 * recompute once at the end.
 */
using Assets.Code.Model;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Utils
{
    public class AmountNotificationCounter : BaseUpdatableModel
    {
        /// <summary>
        /// Sum of all items' amounts as of the last recompute; for items reporting 2 and 3 it holds
        /// 5.
        /// </summary>
        private int cachedValue;
        private List<AmountNotification> data = new List<AmountNotification>();

        /// <summary>
        /// Passes false per item so the sum is recomputed once for the whole batch instead of once
        /// per item.
        /// </summary>
        public void Add<T>(IEnumerable<T> amounts) where T:AmountNotification
        {
            foreach (var amount in amounts)
            {
                Add(amount, false);
            }
            OnModelUpdated();
        }

        public void Add(AmountNotification amount)
        {
            Add(amount, true);
        }

        public void Set(AmountNotification amount)
        {
            // Clear recomputes to the empty total before the new item is added and recomputed
            // again.
            Clear();
            Add(amount);
        }

        public void Set<T>(IEnumerable<T> amounts) where T : AmountNotification
        {
            Clear();
            Add(amounts);
        }

        public void Remove(IEnumerable<AmountNotification> amounts)
        {
            foreach (var amount in amounts)
            {
                Remove(amount, false);
            }
            OnModelUpdated();
        }

        public void Remove(AmountNotification amount)
        {
            Remove(amount, true);
        }

        public void Clear()
        {
            // Iterates a copy because each Remove modifies data.
            Remove(new List<AmountNotification>(data));
        }

        public int GetAmount()
        {
            return cachedValue;
        }

        void Add(AmountNotification amount, bool update)
        {
            data.Add(amount);
            // Adding the same object twice counts it twice in the sum and subscribes it twice.
            amount.update += OnModelUpdated;
            if(update)
            {
                OnModelUpdated();
            }
        }

        void Remove(AmountNotification amount, bool update)
        {
            // List.Remove drops only the first occurrence and returns false when absent, so an
            // unknown item is not unsubscribed, though the sum may still be recomputed.
            if (data.Remove(amount))
            {
                amount.update -= OnModelUpdated;
            }
            if (update)
            {
                OnModelUpdated();
            }
        }

        private void OnModelUpdated()
        {
            // Recomputes the full sum over all items each time rather than adjusting by a
            // difference.
            UpdateValue(ref cachedValue, data.Sum(amount => amount.GetAmountNotification()));
        }
    }
}
