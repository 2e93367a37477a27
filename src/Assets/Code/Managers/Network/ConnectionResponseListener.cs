/*
 * Keeps the reply handlers for each reply type and calls the matching ones when a reply arrives. A
 * handler registered with a serial number fires once, for the reply with that number. A handler
 * registered with a negative serial fires for every reply of its type and stays registered unless
 * it is marked one-shot.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Network {
    public class ConnectionResponseListener: MonoBehaviour {
        /// <summary>
        /// Keyed by the exact runtime type of the reply, so a handler registered for a base type
        /// does not see derived replies.
        /// </summary>
        Dictionary<Type, List<ListenerData>> data = new Dictionary<Type, List<ListenerData>>();

        public void RegisterResponse<Reply>(IExtensible message, int serialNumber, bool once, System.Action<Reply, float> onReply) {
            // A handler tied to a serial is always one-shot.
            if (serialNumber >= 0) once = true;

            Type type = typeof(Reply);
            List<ListenerData> list = null;
            if (!data.TryGetValue(type, out list)) {
                list = new List<ListenerData>();
                data.Add(type, list);
            }

            ListenerData listenerData = new ListenerData {
                serialNumber = serialNumber,
                once = once,
                onResponse = onReply,
                registerTime =  UnityEngine.Time.time
            };
            list.Add(listenerData);
        }

        public void NotifyReply(int serialNumber, object reply) {
            Type type = reply.GetType();
            List<ListenerData> list = null;
            if (!data.TryGetValue(type, out list)) {
                list = new List<ListenerData>();
                data.Add (type, list);
            }

            // Example: there is a one-shot handler at 5 and a broadcast handler at -1. Reply 5
            // calls both and removes the first; reply 6 calls only the broadcast one.
            List<ListenerData> results = list.FindAll((l) => l.serialNumber == serialNumber || l.serialNumber < 0);
            foreach (var listenerData in results) {
                // One-shot handlers are removed before any handler runs, so a handler that
                // registers again during its call is not removed along with them.
                if (listenerData.once) {
                    list.Remove(listenerData);
                }
            }

            if (list.Count == 0) {
                data.Remove(type);
            }

            float responseTime = Time.time;
            foreach(var listenerData in results){
                try{
                    // One-shot handlers get the seconds since they were registered; the others get
                    // 0.
                    listenerData.onResponse.DynamicInvoke(reply, listenerData.once ? responseTime - listenerData.registerTime : 0);   
                }catch (Exception e){
                    // DynamicInvoke wraps a handler's exception, so the inner exception is logged.
                    // The rethrow skips any handlers still left in the loop.
                    Debug.Log(e.InnerException);
                    throw;
                }
            }
        }

        

        internal void UnregisterResponse<Reply>(object p, int aSYNCHRONOUS_MESSAGE_SERIAL_NUMBER, bool v, Action<Reply, float> action) {
            Type type = typeof(Reply);
            List<ListenerData> list = null;
            if (!data.TryGetValue(type, out list)) {
                list = new List<ListenerData>();
                data.Add(type, list);
            }
        }

        class ListenerData
        {
            public int serialNumber;
            public bool once;
            public System.Delegate onResponse;
            public System.Action<Request> onTimeout;
            public float timeToTimeout;
            public float registerTime;
        }
    }
}
