/*
 * Base for updatable elements whose model refreshes can be held back. While the element is locked,
 * model update events are only recorded. Unlock then runs a single OnModelUpdated, however many
 * updates arrived during the lock. The subscriber is attached to and detached from the model's
 * update event through the UpdatableElement register hooks.
 */
using Dallato;
using AssetBundles;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public abstract class LockableElement<T> : UpdatableElement<T> where T : BaseUpdatableModel
    {
        private bool locked;
        /// <summary>
        /// Set when an update arrives during a lock. It is cleared after the deferred refresh runs.
        /// </summary>
        private bool updated;

        protected LockableElement() : base()
        {
        }

        protected override void RegisterForUpdateEvent()
        {
            model.update += CheckLockUnModelUpdated;
        }

        protected override void UnregisterForUpdateEvent()
        {
            model.update -= CheckLockUnModelUpdated;
        }

        /// <summary>
        /// Updates are applied at once unless the element is locked.
        /// </summary>
        private void CheckLockUnModelUpdated()
        {
            if (locked)
            {
                updated = true;
            }
            else
            {
                OnModelUpdated();
            }
        }

        public virtual void Lock()
        {
            locked = true;
        }

        /// <summary>
        /// Unlocking without a pending update does no refresh. Several updates during the lock
        /// collapse into one OnModelUpdated call.
        /// </summary>
        public virtual void Unlock()
        {
            locked = false;

            if (updated)
            {
                OnModelUpdated();

                updated = false;
            }
        }

        public void SetLocked(bool isLocked)
        {
            if (isLocked)
            {
                Lock();
            }
            else
            {
                Unlock();
            }
        }
    }
}
