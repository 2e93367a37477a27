/*
 * Keeps an element subscribed to its UpdatableModel's update callback while active, or always once
 * updateWhenNonActive is set. isRegisteredForUpdate prevents double registration. lastUpdateCount,
 * compared with the model's UpdateCount, makes a re-enabled element refresh only when the model
 * changed in the meantime.
 */
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
    public abstract class UpdatableElement<T> : SetupableElement<T> where T : UpdatableModel
    {
        public bool isRegisteredForUpdate;
        public bool updateWhenNonActive;

        private int lastUpdateCount = -1;

        /// <summary>
        /// Registers at once even on an inactive object, and OnDisable then keeps that
        /// registration.
        /// </summary>
        public void UpdateWhenNonActive()
        {
            updateWhenNonActive = true;
            RegisterForUpdate();
        }

        public override void Setup(T model)
        {
            // A null current model or an unequal new one triggers the swap; unregistering runs
            // before base.Setup and registering after it, so each acts on the matching model.
            if (this.model == null || !this.model.Equals(model))
            {
                UnregisterForUpdate();
                base.Setup(model);
                RegisterForUpdate();
            }
        }

        protected override void OnModelChanged()
        {
            // -1 forces the next OnEnableOldStateLoaded to refresh unless the model's UpdateCount
            // is itself -1.
            lastUpdateCount = -1;
            OnModelUpdated();
        }

        protected override void OnModelChanged(bool firstTime)
        {
            lastUpdateCount = -1;
            OnModelUpdated(firstTime);
        }

        protected virtual void OnModelUpdated()
        {
        }

        protected virtual void OnModelUpdated(bool firstTime)
        {
        }

        protected virtual void OnEnable()
        {
            base.OnEnable();
            RegisterForUpdate();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (!updateWhenNonActive)
            {
                UnregisterForUpdate();
            }
        }

        protected override void OnEnableOldStateLoaded()
        {
            base.OnEnableOldStateLoaded();

            // Both OnModelUpdated overloads run, the second with firstTime false.
            if (model == null || model.UpdateCount != lastUpdateCount)
            {
                if (model != null)
                {
                    lastUpdateCount = model.UpdateCount;
                }
                OnModelUpdated();
                OnModelUpdated(false);
            }
        }

        protected override void OnDestroy()
        {
            UnregisterForUpdate();
            base.OnDestroy();
        }

        /// <summary>
        /// Virtual so subclasses can subscribe elsewhere; any override must be matched by
        /// UnregisterForUpdateEvent.
        /// </summary>
        protected virtual void RegisterForUpdateEvent()
        {
            model.Register(OnModelUpdated);
        }

        protected virtual void UnregisterForUpdateEvent()
        {
            model.Unregister(OnModelUpdated);
        }

        private void UnregisterForUpdate()
        {
            if (model != null)
            {
                UnregisterForUpdateEvent();
                isRegisteredForUpdate = false;
            }
        }

        private void RegisterForUpdate()
        {
            if (model != null)
            {
                if (gameObject.activeInHierarchy || updateWhenNonActive)
                {
                    if (!isRegisteredForUpdate)
                    {
                        RegisterForUpdateEvent();
                        isRegisteredForUpdate = true;
                    }
                }
            }
        }
    }
}
