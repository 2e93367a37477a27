/*
 * Supplies a count through GetAmountNotification and raises update so listeners can read it again.
 */
namespace Assets.Code.Utils
{
	public interface AmountNotification
	{
		event System.Action update;
		
		int GetAmountNotification();
	}
}
