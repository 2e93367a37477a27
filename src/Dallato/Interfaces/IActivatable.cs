/*
 * Contract with a paired Activate and Deactivate call.
 */
namespace Dallato.Interfaces
{
	public interface IActivatable
	{
		void Activate();
		
		void Deactivate();
	}
}
