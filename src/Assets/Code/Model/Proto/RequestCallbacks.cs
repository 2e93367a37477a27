/*
 * Holds a success callback and a failure callback for one request, runs at most one of them, then
 * drops both, so further signals on the same value do nothing.
 */
using System;

namespace Assets.Code.Model.Proto
{
    public struct RequestCallbacks
    {
        private Action onOkCallback;
        private Action onFailedCallback;

        public RequestCallbacks(Action onOkCallback, Action onFailedCallback)
        {
            this.onOkCallback = onOkCallback;
            this.onFailedCallback = onFailedCallback;
        }

        public void SignalOk()
        {
            if (onOkCallback != null)
            {
                onOkCallback();
            }

            ClearCallbacks();
        }

        public void SignalFailed()
        {
            if (onFailedCallback != null)
            {
                onFailedCallback();
            }

            ClearCallbacks();
        }

        public void SignalResult(bool result)
        {
            if (result)
            {
                SignalOk();
            }
            else
            {
                SignalFailed();
            }
        }

        /// <summary>
        /// Because this is a struct, clearing affects only the copy the method runs on; other
        /// copies keep their callbacks.
        /// </summary>
        private void ClearCallbacks()
        {
            onFailedCallback = null;
            onOkCallback = null;
        }
    }
}
