/*
 * Remembers the last model given to Setup. It applies the model at once if the component already
 * exists, and applies it again at instance initialisation whenever a model has been set. As a
 * result, Setup may be called before the component is created.
 */
namespace Assets.Code.Gui.TemplatedInjectors {

	using UnityEngine;

	public class SetupableTemplatedInjector<T, U> : TemplatedInjector<T>, global::Dallato.ISetupable<U> where T : Component, global::Dallato.ISetupable<U>
	{
		private U model;
		private bool modelSetup = false;

		public void Setup(U model) {
			this.model = model;
			modelSetup = true;

			if (Component != null) {
				Component.Setup(model);
			}
		}

		protected override void InitInstance () {
			base.InitInstance();

			if (modelSetup) {
				Component.Setup(model);
			}
		}
	}
}
