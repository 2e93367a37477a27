/*
 * Base for tab panels that defer setup until shown. Setup while inactive only stores the data, and
 * Activate applies it if it is not yet applied. Setup while active applies the data at once. Null
 * data is never passed on, so the panel stays unfilled.
 */
using Dallato.Interfaces;

namespace Assets.Code.View.TabbedPanels
{
	public abstract class SimpleTabbedWindowPanel<D> : UnityEngine.MonoBehaviour, IActivatable, Dallato.ISetupable<D>
	{
		protected bool active;
		protected bool filledWithData;
		private D data;

		public void Activate()
		{
			if (active)
			{
				return;
			}

			gameObject.SetActive(true);

			if (!filledWithData)
			{
				DoSetupPanel(data);
			}

			// Set after setup, so the subclass's SetupPanel runs while active is still false.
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
				DoSetupPanel(data);
			}
			else
			{
				// Stored and marked unfilled, so the next Activate applies it.
				this.data = data;
				filledWithData = false;
			}
		}

		private void DoSetupPanel(D data)
		{
			// Null data leaves filledWithData false, so each Activate retries with the stored
			// value.
			if (data == null)
			{
				return;
			}

			filledWithData = true;
			SetupPanel(data);
		}

		protected abstract void SetupPanel(D data);
	}
}
