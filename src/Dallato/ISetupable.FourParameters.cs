/*
 * Setup contract taking four typed arguments in their declared order.
 */
namespace Dallato
{
	public interface ISetupable<D1, D2, D3, D4>
	{
		void Setup(D1 data1, D2 data2, D3 data3, D4 data4);
	}
}
