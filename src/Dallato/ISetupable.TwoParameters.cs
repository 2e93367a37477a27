/*
 * Setup contract taking two typed arguments in a fixed order.
 */
namespace Dallato
{
	public interface ISetupable<D1, D2>
	{
		void Setup(D1 data1, D2 data2);
	}
}
