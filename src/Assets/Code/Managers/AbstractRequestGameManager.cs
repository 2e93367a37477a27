/*
 * Tracks requests that are waiting for a reply, keyed by the reply's type, so that shared handling
 * can run when the reply comes back. SendGeneralRequest queues a RequestData entry for the reply
 * type and shows the throbber if input is blocked. It then sends the message through
 * ConnectionManager together with the caller's reply handler. That handler is expected to call
 * OnGeneralReply, which takes one queued entry, hides the throbber if that entry showed it, and
 * signals the result to its RequestCallbacks. The overloads without a blockInput parameter block
 * input.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    public class AbstractRequestGameManager : AbstractGameManager
    {
        /// <summary>
        /// Blocks input by default and wraps the ok and fail actions in a RequestCallbacks, which
        /// OnGeneralReply later signals with the reply's result.
        /// </summary>
        protected void SendGeneralRequest<Request, Reply>(Request message, Action<Reply> responseHandler, Action onOk, Action onFail) where Request : class, IExtensible where Reply : class, IExtensible
        {
            SendGeneralRequest(message, true, responseHandler, new RequestCallbacks(onOk, onFail));
        }

        protected void SendGeneralRequest<Request, Reply>(Request message, bool blockInput, Action<Reply> responseHandler, Action onOk, Action onFail) where Request : class, IExtensible where Reply : class, IExtensible
        {
            SendGeneralRequest(message, blockInput, responseHandler, new RequestCallbacks(onOk, onFail));
        }

        protected void SendGeneralRequest<Request, Reply>(Request message, Action<Reply> responseHandler) where Request : class, IExtensible where Reply : class, IExtensible
        {
            SendGeneralRequest(message, true, responseHandler);
        }

        /// <summary>
        /// Passes default(RequestCallbacks), so the queued entry carries no ok or fail actions from
        /// the caller.
        /// </summary>
        protected void SendGeneralRequest<Request, Reply>(Request message, bool blockInput, Action<Reply> responseHandler) where Request : class, IExtensible where Reply : class, IExtensible
        {
            SendGeneralRequest(message, blockInput, responseHandler, default(RequestCallbacks));
        }

        void SendGeneralRequest<Request, Reply>(Request message, bool blockInput, Action<Reply> responseHandler, RequestCallbacks requestCallbacks) where Request : class, IExtensible where Reply : class, IExtensible
        {
            // The entry is queued before sending so that it is already there when the reply
            // handler calls OnGeneralReply. Its blockInput flag tells that call whether to hide
            // the throbber shown here.
            RegisterReply<Reply>(new RequestData(requestCallbacks, blockInput));

            if (blockInput)
            {
                Game.WindowManager.ShowThrobber(true);
            }

            Game.ConnectionManager.SendDataAndRegister(message, responseHandler);
        }

        /// <summary>
        /// Takes one queued entry for the reply type. When no list exists for that type, nothing
        /// happens: no throbber is hidden and no callback fires.
        /// </summary>
        protected void OnGeneralReply<Reply>(bool result)
        {
            var requestCallbacks = GetData<Reply>();

            if (requestCallbacks != null)
            {
                if (requestCallbacks.blockInput)
                {
                    Game.WindowManager.HideThrobber();
                }

                requestCallbacks.callback.SignalResult(result);
            }
        }

        /// <summary>
        /// Shorthand that treats the reply as successful.
        /// </summary>
        protected void OnGeneralReply<Reply>()
        {
            OnGeneralReply<Reply>(true);
        }

        private void RegisterReply<Reply>(RequestData callback)
        {
            var key = typeof(Reply);
            LinkedList<RequestData> requests;

            if (!requestsCallbacks.TryGetValue(key, out requests))
            {
                requests = new LinkedList<RequestData>();
                requestsCallbacks.Add(key, requests);
            }

            requests.AddLast(callback);
        }

        private RequestData GetData<Reply>()
        {
            var key = typeof(Reply);
            LinkedList<RequestData> requests;

            if (!requestsCallbacks.TryGetValue(key, out requests))
            {
                return null;
            }

            return requests.Pop();
        }

        /// <summary>
        /// TryGetValue leaves requests null for an unknown type, so a missing list and an empty
        /// list both give false.
        /// </summary>
        protected bool HasRegisteredCallback<Reply>()
        {
            var key = typeof(Reply);
            LinkedList<RequestData> requests;

            requestsCallbacks.TryGetValue(key, out requests);

            return (requests != null && requests.Count > 0);
        }

        /// <summary>
        /// Keyed by reply type, so several requests waiting for the same reply type share one list.
        /// Each send appends one entry with AddLast, and each OnGeneralReply takes one out with
        /// Pop.
        /// </summary>
        Dictionary<Type, LinkedList<RequestData>> requestsCallbacks = new Dictionary<Type, LinkedList<RequestData>>();

        class RequestData
        {
            public readonly RequestCallbacks callback;
            public readonly bool blockInput;

            public RequestData(RequestCallbacks callback, bool blockInput)
            {
                this.callback = callback;
                this.blockInput = blockInput;
            }
        }
    }
}
