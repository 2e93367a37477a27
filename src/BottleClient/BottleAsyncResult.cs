/*
 * Implements IAsyncResult for operations that finish on another thread. Each Complete overload
 * marks the operation done, stores a result or an exception, signals the wait handle and queues
 * the callback on the thread pool. CompletedSynchronously is always false, and Dispose closes the
 * wait handle.
 */
using System;
using System.Threading;

namespace BottleClient
{
	class BottleAsyncResult : IAsyncResult, IDisposable
	{
		private readonly AsyncCallback callback;
		private readonly object state;
		private object result;

		private readonly ManualResetEvent waitHandle;
		private bool completed;
		private Exception exception;

		public BottleAsyncResult(AsyncCallback callback, object state)
		{
			this.callback = callback;
			this.state = state;
			this.waitHandle = new ManualResetEvent(false);
		}

		public object AsyncState
		{
			get { return state; }
		}

		public WaitHandle AsyncWaitHandle
		{
			get { return waitHandle; }
		}

		public bool CompletedSynchronously
		{
			get { return false; }
		}

		public bool IsCompleted
		{
			get { return completed; }
		}

		public Exception AsyncException
		{
			get { return exception; }
		}

		public object Result
		{
			get { return result; }
		}

		public void Complete()
		{
			completed = true;
			waitHandle.Set();

			if (callback != null)
			{
				// The callback runs on a pool thread, so the completing thread does not wait for
				// it, and the callback sees the state already set above.
				ThreadPool.QueueUserWorkItem(o => callback(this));
			}
		}

		public void Complete(object res)
		{
			completed = true;
			result = res;
			waitHandle.Set();

			if (callback != null)
			{
				ThreadPool.QueueUserWorkItem(o => callback(this));
			}
		}

		public void Complete(Exception ex)
		{
			completed = true;
			this.exception = ex;
			waitHandle.Set();

			if (callback != null)
			{
				ThreadPool.QueueUserWorkItem(o => callback(this));
			}
		}

		public void Dispose()
		{
			waitHandle.Close();
		}
	}
}
