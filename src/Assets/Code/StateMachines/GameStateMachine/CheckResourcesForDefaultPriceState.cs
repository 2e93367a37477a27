/*
 * Checks resources against the price's default price. Everything else comes from
 * CheckResourcesForPriceState.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckResourcesForDefaultPriceState : CheckResourcesForPriceState
	{
		protected override SinglePriceContentModel SinglePrice
		{
			get { return price.DefaultPrice; }
		}
	}
}
