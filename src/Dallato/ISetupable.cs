/*
 * Parameterless Setup contract; the generic forms take one to five arguments.
 */
namespace Dallato
{
	public interface ISetupable
	{
		void Setup();
	}
}
