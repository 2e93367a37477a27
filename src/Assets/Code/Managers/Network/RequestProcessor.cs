/*
 * Base for the components ConnectionManager routes requests through. By default it declines every
 * request and response and does nothing on connect or send. A subclass overrides only the parts it
 * handles and reports replies through onResponse, which ConnectionManager subscribes to in Awake.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Managers.Player;

namespace Assets.Code.Managers.Network {
    public abstract class RequestProcessor : MonoBehaviour {
        [SerializeField]
        private bool isEnabled = true;
        
        public delegate void ResponseDelegate(RequestProcessor processor, int serialNumber, IExtensible responses);
        
        protected Game game;
        protected ContentModel content;
        /// <summary>
        /// ConnectionManager subscribes to this; a processor invokes it with the serial of the
        /// batch being answered.
        /// </summary>
        public ResponseDelegate onResponse;

        public bool IsEnabled {
            get { return isEnabled; }
        }

        public virtual AcceptRequestMode AcceptRequest(IExtensible request) {
            return AcceptRequestMode.NoAccept;
        }

        public virtual AcceptResponseMode AcceptResponse(IExtensible response) {
            return AcceptResponseMode.NoAccept;
        }

        public virtual void ProcessRequests(int serialNumber, List<IExtensible> requests) {

        }

        public virtual void ProcessResponse(IExtensible response) {

        }

        public virtual string GetName() {
            return GetType().Name;
        }

        public virtual void Connect() {

        }

        public virtual void Disconnect() {

        }

        public virtual void Reconnect() {

        }

        public virtual void SetupWithGame(Game game) {
            this.game = game;
        }

        public virtual void SetupWithContent(ContentModel content) {
            this.content = content;
        }

        /// <summary>
        /// Packs each request as its type code and encoded bytes, in list order, so one message
        /// carries the whole batch.
        /// </summary>
        protected MultiMessageRequest GenerateMultiMessage(List<IExtensible> requests) {
            MultiMessageRequest multi = new MultiMessageRequest();
            multi.requests.AddRange(requests.ConvertAll((waitingMessage) => 
                new SerializedMessage { code = (uint)ProtoUtils.GetCodeForType(waitingMessage.GetType()), 
                    data = ProtoUtils.EncodeMessage(waitingMessage) }));
            return multi;
        }
    }
}
