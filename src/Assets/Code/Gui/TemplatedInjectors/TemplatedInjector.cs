/*
 * Injector that also requires a component of type T on its instance and exposes it through
 * Component. The lazy getter runs InitInstance on first use, which throws when T is missing and
 * can suppress masking beneath the instance.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using System;

	using global::Dallato;

	using UnityEngine;

	public class TemplatedInjector<T> : Injector where T : UnityEngine.Component
	{
		[SerializeField]
		private bool suppressMask = false;

		private T component = null;

		public T Component
		{
			get
			{
				// The this != null test uses Unity's overload, so a destroyed injector returns
				// null instead of initialising.
				if (component == null && this != null)
				{
					InitInstance();
				}
				return this.component;
			}
		}

		protected override void InitInstance()
		{
			base.InitInstance();

			this.component = this.Instance.GetComponent<T>();
			if (this.component == null)
			{
				throw new Exception(
						"Component of required type is not attached! "
						+ typeof(T).Name + ": " + Util.GetFullPath(gameObject));
			}

			if (suppressMask)
			{
				MaskedContent.SuppressMaskRecursive(this.Instance);
			}
		}
		
		public override string GetCorrectnessError()
		{
			var error = base.GetCorrectnessError();
			if (error != null)
			{
				return error;
			}

			// The prefab is checked only after the base check passes.
			if ((UnityEngine.Object)this.prefab.GetComponent<T>() == (UnityEngine.Object)null)
			{
				return "prefab has no component " + typeof(T).FullName;
			}
			return null;
		}
	}
}
