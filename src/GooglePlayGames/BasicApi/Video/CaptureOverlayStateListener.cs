/*
 * Called on each change of the capture overlay's VideoCaptureOverlayState.
 */
namespace GooglePlayGames.BasicApi.Video
{
	public interface CaptureOverlayStateListener
	{
		void OnCaptureOverlayStateChanged(VideoCaptureOverlayState overlayState);
	}
}
