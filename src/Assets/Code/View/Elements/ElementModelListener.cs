/*
 * Base for components that mirror an UpdatableModel: Setup attaches a model, registers for its
 * update callbacks while the component is active, and calls OnModelChanged on updates. Updates
 * arriving while inactive are ignored unless receiveOnModelChangedWhenNotActive is set; OnEnable
 * then compares the model's UpdateCount with the last one seen and catches up once.
 */
using System;
using UnityEngine;
using Dallato;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
	public abstract class ElementModelListener<T> : MonoBehaviour, ISetupable<T> where T : UpdatableModel
	{
		private static int instancesCounter = 0;
		private int instanceNumber;

		protected bool receiveOnModelChangedWhenNotActive;

		private T model;
		private bool registeredToModel;

		private bool forceUpdate;
		private int lastUpdateCount = -1;

		protected abstract void OnModelChanged();

		public ElementModelListener()
		{
			this.instanceNumber = ElementModelListener<T>.instancesCounter++;
		}

		public T Model
		{
			get
			{
				return this.model;
			}
		}

		protected virtual void OnModelSetup(T oldModel)
		{
		}

		/// <summary>
		/// Reattaches when there is no current model, the new one is null, or it is not Equal to
		/// the current one; an equal model is kept without a notification. After attaching,
		/// OnModelSetup gets the previous model and the update callback runs, subject to the active
		/// check.
		/// </summary>
		public void Setup(T newModel)
		{
			if (this.model == null || newModel == null || !newModel.Equals(this.model))
			{
				T oldModel = this.model;
				this.DetachFromModel();
				this.AttachToModel(newModel);
				this.OnModelSetup(oldModel);
				this.CallbackOnModelUpdated();
			}
		}

		protected virtual void DoRegisterToModel()
		{
			this.Model.Register(new Action(this.CallbackOnModelUpdated));
		}

		protected virtual void DoUnregisterFromModel()
		{
			this.Model.Unregister(new Action(this.CallbackOnModelUpdated));
		}

		protected virtual int getModelUpdateCount()
		{
			return (!(this.Model != null)) ? -1 : this.Model.UpdateCount;
		}

		protected virtual void OnEnable()
		{
			if (this.Model != null && !this.registeredToModel)
			{
				this.DoRegisterToModel();
				this.registeredToModel = true;
			}
			// forceUpdate covers a model swapped while inactive; the UpdateCount check catches
			// updates missed while disabled, since lastUpdateCount stays -1 until a notification
			// runs.
			if (this.forceUpdate || (this.Model != null && this.lastUpdateCount != this.getModelUpdateCount()))
			{
				this.NotifyAboutModelChange();
			}
		}

		protected virtual void OnDisable()
		{
		}

		/// <summary>
		/// Detaching before OnModelSetup lets subclasses see a null Model and release the old one.
		/// </summary>
		protected virtual void OnDestroy()
		{
			T oldModel = this.Model;
			this.DetachFromModel();
			this.OnModelSetup(oldModel);
		}

		private void AttachToModel(T newModel)
		{
			if (newModel != null)
			{
				this.model = newModel;
				// Inactive components store the model but register only in OnEnable.
				if (base.isActiveAndEnabled)
				{
					this.DoRegisterToModel();
					this.registeredToModel = true;
				}
			}
		}

		private void DetachFromModel()
		{
			if (this.model != null)
			{
				if (this.registeredToModel)
				{
					this.DoUnregisterFromModel();
					this.registeredToModel = false;
				}
				this.model = default(T);
				this.lastUpdateCount = -1;
				this.forceUpdate = true;
			}
		}

		private void CallbackOnModelUpdated()
		{
			if (base.isActiveAndEnabled || this.receiveOnModelChangedWhenNotActive)
			{
				this.NotifyAboutModelChange();
			}
		}

		private void NotifyAboutModelChange()
		{
			if (this.Model != null)
			{
				this.lastUpdateCount = this.getModelUpdateCount();
			}
			this.forceUpdate = false;
			this.OnModelChanged();
		}
	}
}
