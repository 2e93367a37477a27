/*
 * Injector that defers its panel component's setup until the tab is shown. Setup while inactive
 * stores the data and marks it unfilled, and Activate then passes it to the component. Setup while
 * active passes it at once. Unlike the simple panel, null data is forwarded too.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Dallato.Interfaces;

namespace Assets.Code.View.TabbedPanels
{
	public abstract class TabbedWindowPanelInjector<T, D> : TemplatedInjector<T>, IActivatable, Dallato.ISetupable<D> where T : TabbedWindowPanel<D>
	{
		protected bool active;
		protected bool filledWithData;
		protected D data;

		public void Activate()
		{
			if (active)
			{
				return;
			}

			gameObject.SetActive(true);

			if (!filledWithData)
			{
				// A null stored value is still passed to the component and marks it filled.
				SetupPanel(data);
			}

			active = true;
		}

		public void Deactivate()
		{
			if (!active)
			{
				return;
			}

			gameObject.SetActive(false);
			active = false;
		}

		public void Setup(D data)
		{
			if (active)
			{
				SetupPanel(data);
			}
			else
			{
				this.data = data;
				// Setup while active does not store the data, so the stored field may hold an
				// older value.
				filledWithData = false;
			}
		}

		private void SetupPanel(D data)
		{
			Component.Setup(data);

			filledWithData = true;
		}
	}
}
