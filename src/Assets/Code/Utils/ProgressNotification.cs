/*
 * Progress flag read through HasProgress, with a progressUpdate event and ClearProgress to reset
 * it.
 */
namespace Assets.Code.Utils
{
	public interface ProgressNotification
	{
		event System.Action progressUpdate;
		
		bool HasProgress
		{
			get;
		}
		
		void ClearProgress();
	}
}
