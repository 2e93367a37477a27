/*
 * Video capture contract: query capabilities, capture state and availability for a mode through
 * ResponseStatus callbacks, check support synchronously, show the capture overlay, and register an
 * overlay state listener; unregistering takes no listener argument.
 */
using System;

namespace GooglePlayGames.BasicApi.Video
{
	public interface IVideoClient
	{
		void GetCaptureCapabilities(global::System.Action<ResponseStatus, VideoCapabilities> callback);
		
		void ShowCaptureOverlay();
		
		void GetCaptureState(global::System.Action<ResponseStatus, VideoCaptureState> callback);
		
		void IsCaptureAvailable(VideoCaptureMode captureMode, global::System.Action<ResponseStatus, bool> callback);
		
		bool IsCaptureSupported();
		
		void RegisterCaptureOverlayStateChangedListener(CaptureOverlayStateListener listener);
		
		void UnregisterCaptureOverlayStateChangedListener();
	}
}
