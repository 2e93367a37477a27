/*
 * Checks whether the player can pay a price. Subclasses pick which single price is checked, and
 * Setup makes the whole decision at once. If there are enough resources, it goes back to the
 * previous state and signals success. Otherwise it offers the alternative price, or the
 * hard-currency purchase state for hard-currency prices, or else an insufficient-resources popup.
 * Closing that popup goes back and signals failure.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class CheckResourcesForPriceState : GameState
	{
		protected abstract SinglePriceContentModel SinglePrice { get; }

		protected PriceContentModel price;

		public void Setup(PriceContentModel price)
		{
			this.price = price;

			if (Game.ShopManager.HasResources(SinglePrice))
			{
				GoBackToPreviousState();
				Game.ShopManager.SignalCheckResourcesSucceeded(SinglePrice);
			}
			else if (HasAlternativePrice)
			{
				ChangeStateAndRemoveMeFromHistory<BuyWithAlternativePriceState>().Setup(price);
			}
			else if (SinglePrice.ResourceType == ResourceType.HARD_CURRENCY)
			{
				ChangeStateAndRemoveMeFromHistory<BuyHardCurrencyState>();
			}
			else
			{
				ShowInsufficientResources();
			}
		}

		protected bool HasAlternativePrice
		{
			// False when the checked price is itself the alternative, so the alternative-price
			// check never redirects to itself.
			get { return price.HasAlternativePrice && !ReferenceEquals(price.AlternativePrice, SinglePrice); }
		}

		private void ShowInsufficientResources()
		{
			Game.GameStateMachine.ShowInsufficientResourcesPopup(OnInsufficientResourcesPopupClosed);
		}

		private void OnInsufficientResourcesPopupClosed()
		{
			GoBackToPreviousState();
			Game.ShopManager.SignalCheckResourcesFailed();
		}
	}
}
