/*
 * Setup contract whose single argument type is chosen by the implementer.
 */
namespace Dallato
{
	public interface ISetupable<D1>
	{
		void Setup(D1 data1);
	}
}
