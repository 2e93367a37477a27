/*
 * Maps each WindowLayer value to the tag string of that layer.
 */
using Assets.Code.Enums;

namespace Assets.Code.Utils
{
	public class WindowLayerUtils
	{
		private const string WINDOW_LAYER = "WindowLayer";
		private const string LOADING_LAYER = "LoadingLayer";
		private const string CRITICAL_LAYER = "CriticalLayer";
		private const string DEBUG_LAYER = "DebugLayer";

		public static string GetWindowLayerTag(WindowLayer windowLayer)
		{
			switch (windowLayer)
			{
				case WindowLayer.WINDOW:
				{
					return WINDOW_LAYER;
				}
				case WindowLayer.LOADING:
				{
					return LOADING_LAYER;
				}
				case WindowLayer.CRITICAL:
				{
					return CRITICAL_LAYER;
				}
				case WindowLayer.DEBUG:
				{
					return DEBUG_LAYER;
				}
				default:
				{
					// Any other enum value yields null rather than an exception, so callers must
					// handle a missing tag.
					return null;
				}
			}
		}
	}
}
