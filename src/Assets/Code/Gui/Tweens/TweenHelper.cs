using System;

namespace Assets.Code.Gui.Tweens
{
	/// <summary>
	/// Runs several lists of tweens on one owner side by side.
	/// </summary>
	public static class TweenHelper
	{
		/// <summary>
		/// The listener hears the events of every list; onFinish runs once all lists have finished.
		/// </summary>
		public static void RunConcurrent(object owner, Tween[][] lists, TweenDelegates.TweenEventDelegate listener, Action onFinish)
		{
			var semaphore = new Semaphore(lists.Length);
			if (onFinish != null)
			{
				semaphore.OnRelease(true, onFinish);
			}

			foreach (Tween[] tweens in lists)
			{
				TweenManager.Main.Add(owner, evt =>
					{
						if (listener != null)
						{
							listener(evt);
						}
						if (evt.Type == TweenEventType.ListFinished)
						{
							semaphore.Decreament();
						}
					}, tweens);
			}
		}
	}
}
