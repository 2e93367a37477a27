/*
 * Checks resources against the price's alternative price. Everything else comes from
 * CheckResourcesForPriceState.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckResourcesForAlternativePriceState : CheckResourcesForPriceState
	{
		protected override SinglePriceContentModel SinglePrice
		{
			get { return price.AlternativePrice; }
		}
	}
}
