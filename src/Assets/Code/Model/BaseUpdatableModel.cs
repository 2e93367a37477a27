/*
 * Base for observable models: subclasses change fields through UpdateValue, and each real change
 * fires the update event. Lock and Unlock let several changes be grouped. While any lock is held,
 * signals are held back, and when the last lock is released the event fires once. UpdateCount
 * counts fired events.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model
{
    public class BaseUpdatableModel : UpdatableModel
    {
        public event Action update;

        /// <summary>
        /// Nesting depth of Lock calls. Every Lock needs a matching Unlock, or updates stay held
        /// back.
        /// </summary>
        private int lockCount;
        private bool riseUpdateEventOnUnlock;
        private int updateCount;

        public int UpdateCount { get { return updateCount; } }

        protected void Lock()
        {
            ++lockCount;
        }

        /// <summary>
        /// When the count returns to zero, the event fires once, whether or not any value changed
        /// during the lock.
        /// </summary>
        protected void Unlock()
        {
            --lockCount;

            if (lockCount == 0)
            {
                riseUpdateEventOnUnlock = false;
                Updated();
            }
        }

        protected void SignalUpdate()
        {
            if (lockCount > 0)
            {
                riseUpdateEventOnUnlock = true;
            }
            else
            {
                Updated();
            }
        }

        public void DebugUpdatableModel()
        {
            UnityEngine.Debug.LogError(string.Format("Lock count = {0}, listeners = {1}", lockCount,
                (update == null ? 0 : update.GetInvocationList().Length)));
        }

        /// <summary>
        /// Counts first, so listeners that read UpdateCount already see the new value.
        /// </summary>
        private void Updated()
        {
            updateCount++;

            if (update != null)
            {
                update();
            }   
        }

        /// <summary>
        /// Drops every listener at once. Values can still change afterwards, but nobody is
        /// notified.
        /// </summary>
        public virtual void Dispose()
        {
            update = null;
        }

        /// <summary>
        /// Compares by reference, so a new object with equal contents still counts as a change and
        /// fires the event.
        /// </summary>
        protected bool UpdateValue<T>(ref T currentValue, T newValue) where T : class
        {
            if (!ReferenceEquals(currentValue, newValue))
            {
                currentValue = newValue;

                SignalUpdate();
                return true;
            }

            return false;
        }

        protected bool UpdateValue(ref int old, int value)
        {
            if (old != value)
            {
                old = value;

                SignalUpdate();
                return true;
            }

            return false;
        }

        protected bool UpdateValue(ref long old, long value)
        {
            if (old != value)
            {
                old = value;

                SignalUpdate();
                return true;
            }

            return false;
        }

        /// <summary>
        /// For string fields, this more specific overload is chosen over the generic one, so
        /// strings are compared by value.
        /// </summary>
        protected bool UpdateValue(ref string currentValue, string newValue)
        {
            if (currentValue != newValue)
            {
                currentValue = newValue;

                SignalUpdate();
                return true;
            }

            return false;
        }
        
        protected bool UpdateValue(ref bool currentValue, bool newValue)
        {
            if (currentValue != newValue)
            {
                currentValue = newValue;

                SignalUpdate();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact float comparison: any bit-level difference counts as a change.
        /// </summary>
        protected bool UpdateValue(ref float currentValue, float newValue)
        {
            if (currentValue != newValue)
            {
                currentValue = newValue;

                SignalUpdate();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the new items into the existing list rather than replacing the reference, so
        /// holders of the old list see the new contents. Both lists must be non-null for
        /// SequenceEqual.
        /// </summary>
        protected bool UpdateValue<T>(ref List<T> currentValue, List<T> newValue)
        {
            if (!currentValue.SequenceEqual(newValue))
            {
                currentValue.Clear();
                currentValue.AddRange(newValue);
            
                this.SignalUpdate();
                return true;
            }

            return false;
        }

        public void NotifyChanged()
        {
            SignalUpdate();
        }

        public virtual void Register(Action listener)
        {
            this.update += listener;
        }

        public virtual void Unregister(Action listener)
        {
            this.update -= listener;
        }
    }
}
