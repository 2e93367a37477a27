/*
 * Pooled object contract with a single Reset method.
 */
namespace Dallato.Utils
{
	public interface IPoolable
	{
		void Reset();
	}
}
