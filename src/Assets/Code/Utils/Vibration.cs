/*
 * Static front that forwards vibrate and cancel calls to a VibrationManager found on the object
 * tagged "VibrationManager". Without one, every call does nothing.
 */
using UnityEngine;
using Assets.Code.Managers;

namespace Assets.Code.Utils
{
	public static class Vibration
	{
		private static VibrationManager vibrationManager;

		private static VibrationManager VibrationManager
		{
			get
			{
				// While the field is null, each access looks the manager up again, and the
				// component is cached once found. A manager that appears later is still picked up.
				if (vibrationManager == null)
				{
					var go = GameObject.FindGameObjectWithTag("VibrationManager");
					if (go != null)
					{
						vibrationManager = go.GetComponent<VibrationManager>();
					}
				}

				return vibrationManager;
			}
		}

		public static void Vibrate()
		{
			if (VibrationManager != null)
			{
				VibrationManager.Vibrate();
			}
		}

		public static void Vibrate(long milliseconds)
		{
			if (VibrationManager != null)
			{
				VibrationManager.Vibrate(milliseconds);
			}
		}

		public static void Vibrate(long[] pattern, int repeat)
		{
			if (VibrationManager != null)
			{
				VibrationManager.Vibrate(pattern, repeat);
			}
		}

		public static void Cancel()
		{
			if (VibrationManager != null)
			{
				VibrationManager.Cancel();
			}
		}
	}
}
