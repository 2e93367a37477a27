/*
 * Offers to pay with a price's alternative option. Confirming replaces this state with the
 * resource check for that price. Closing returns to the previous state and signals the shop that
 * the check failed.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BuyWithAlternativePriceState : WindowState<BuyWithAlternativePricePopup, SinglePriceContentModel>
    {
		private PriceContentModel price;

        /// <summary>
        /// Keeps the full price model for the later resource check and gives the window only its
        /// alternative price.
        /// </summary>
        public void Setup(PriceContentModel price)
        {
			this.price = price;
			Setup(price.AlternativePrice);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.onConfirmClicked += OnConfirmClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onConfirmClicked -= OnConfirmClicked;
        }

		protected virtual void OnConfirmClicked()
		{
			// This state is removed from history, so going back from the check state skips this
			// popup.
			CheckResourcesForAlternativePriceState checkResourcesForAlternativePriceState = ChangeStateAndRemoveMeFromHistory<CheckResourcesForAlternativePriceState> ();
			checkResourcesForAlternativePriceState.Setup (price);
		}

		protected override void OnCloseButtonClicked() 
		{
			GoBackToPreviousState();
            Game.ShopManager.SignalCheckResourcesFailed();
		}
	}
}
