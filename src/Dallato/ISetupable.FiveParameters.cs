/*
 * Setup contract taking five typed arguments, the largest Setup form here.
 */
namespace Dallato
{
	public interface ISetupable<D1, D2, D3, D4, D5>
	{
		void Setup(D1 data1, D2 data2, D3 data3, D4 data4, D5 data5);
	}
}
