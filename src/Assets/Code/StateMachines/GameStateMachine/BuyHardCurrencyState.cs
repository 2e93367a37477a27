/*
 * OK/Cancel popup that asks whether to go to the shop and tells the shop manager what the player
 * chose.
 */
using UnityEngine;
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BuyHardCurrencyState : OkCancelPopupState
	{
		protected override void OnStartState ()
		{
			base.OnStartState ();
			// A null callback is passed, so the reaction lives entirely in the OnPopupClosed
			// override.
			Setup ("goToShopTitle", "goToShopDescription", null);
		}

		protected override void OnPopupClosed(bool shouldBuyHardCurrency)
		{
			// The base call closes the popup first. Then the shop is told to open the in-app
			// purchase or that the resource check failed.
			base.OnPopupClosed (shouldBuyHardCurrency);
			if (shouldBuyHardCurrency) {
				Game.ShopManager.SignalCheckResourcesGoToInAppPurchase ();
			}
			else {
				Game.ShopManager.SignalCheckResourcesFailed ();
			}
		}
	}
}
