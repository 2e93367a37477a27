/*
 * Base class for view elements bound to one model. Setup stores the model and either calls
 * OnModelChanged at once or defers it until OnEnable. OnAttach and OnDetach pair around each
 * non-null bound model, with a detach on replacement, disable or destroy. Null models are ignored
 * unless nullModelAllowed is set.
 */
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.View.Elements
{
	public abstract class SetupableElement<T> : MonoBehaviour, Dallato.ISetupable<T>
	{
		[SerializeField]
		private bool nullModelAllowed;
		[SerializeField]
		private bool alwaysReloadModel;

		private bool enabledNotified = false;
		/// <summary>
		/// Set by each accepted Setup and cleared on notify; OnEnable re-notifies only if a Setup
		/// arrived since the last notify.
		/// </summary>
		private bool wasSetupSinceNotify = false;
		protected T model = default(T);
		private T attachedModel = default(T);
		private T lastNotifiedModel = default(T);

		private bool firstModelChanged = true;

		public T Model { get { return model; } }

		public virtual void Setup(T model)
		{
			if (!ShouldAllowSetupModel(model))
			{
				return;
			}

			wasSetupSinceNotify = true;

			// Decided before the model is stored; a Setup while disabled gets false here, and
			// OnEnable performs the notify later.
			bool notify = ShouldNotifyOfSetupModel(model);

			this.model = model;

			if (notify)
			{
				NotifyModelChanged();
			}

			// Attach runs even when notification is deferred.
			Attach();
		}

		public void ReloadModel()
		{
			if (ShouldAllowSetupModel(model))
			{
				NotifyModelChanged();
				Attach();
			}
		}

		protected virtual void OnEnable()
		{
			enabledNotified = true;

			if (ShouldAllowSetupModel(this.model))
			{
				if (ShouldNotifyOfSetupModel(this.model))
				{
					NotifyModelChanged();
				}
				else
				{
					// No new model has arrived since the last notify, so subclasses restore their
					// old state instead of rebuilding.
					OnEnableOldStateLoaded();
				}
				Attach();
			}
		}

		protected virtual void OnDisable()
		{
			enabledNotified = false;
			Detach();
		}

		private void Attach()
		{
			// Detaching first guarantees OnDetach for the old model before OnAttach for the new
			// one, even when both are the same object.
			Detach();

			if (model != null)
			{
				attachedModel = model;
				OnAttach(attachedModel);
			}
		}

		private void Detach()
		{
			if (attachedModel != null)
			{
				T cachedModel = attachedModel;

				// Cleared before OnDetach so a reentrant Detach does nothing.
				attachedModel = default(T);
				OnDetach(cachedModel);
			}
		}

		protected virtual void OnDestroy()
		{
			model = default(T);
			Detach();
		}

		private bool ShouldAllowSetupModel(T newModel)
		{
			if (newModel == null && !nullModelAllowed) return false;
			return true;
		}

		private bool ShouldNotifyOfSetupModel(T newModel)
		{
			if (OnModelChangedEvenIfNonAcitve())
			{
				return true;
			}
			if (!enabledNotified)
			{
				return false;
			}
			if (alwaysReloadModel)
			{
				return true;
			}
			if (newModel == null)
			{
				return lastNotifiedModel != null || nullModelAllowed;
			}
			return wasSetupSinceNotify;
		}

		private void NotifyModelChanged()
		{
			wasSetupSinceNotify = false;
			lastNotifiedModel = model;
			OnModelChanged();
			// firstTime is true only on this instance's first notify.
			OnModelChanged(firstModelChanged);
			firstModelChanged = false;
		}

		protected virtual void OnModelChanged(bool firstTime) { }

		protected virtual void OnModelChanged() { }

		protected virtual void OnAttach(T model) { }

		protected virtual void OnDetach(T model) { }

		protected virtual void OnEnableOldStateLoaded() { }

		protected virtual bool OnModelChangedEvenIfNonAcitve() { return false; }
	}
}
