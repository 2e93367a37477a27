/*
 * Runnable sequence that raises moveToNext on each step and finished at its end.
 */
namespace Assets.Code.Utils
{
	public interface ActionSequence
	{
		event System.Action moveToNext;
		
		event System.Action finished;
		
		void Run();
	}
}
