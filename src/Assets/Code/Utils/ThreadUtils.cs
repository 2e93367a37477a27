/*
 * Starts a new thread that runs the given action and returns at once, without waiting for it.
 */
using System;
using System.Threading;

namespace Assets.Code.Utils {
	public class ThreadUtils {
		public static void Run(Action action) {
			var thread = new Thread(() => action.Invoke());
			thread.Start();
		}
	}
}
