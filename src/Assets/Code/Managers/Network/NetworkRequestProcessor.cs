/*
 * Sends request batches over a single client connection and turns incoming frames into decoded
 * responses. Setup builds the client with a per-install token in its path, and Connect starts it.
 * Each Update reports client state changes as connectivity or error events, then handles every
 * received frame and unpacks multi-message replies. Sending a batch records its serial, and
 * CanProcessRequest stays false until a reply with that serial arrives, which keeps
 * ConnectionManager to one batch in flight.
 */
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using BottleClient;
using ProtoBuf;
using Assets.Code.Model.Proto;
using SimpleJson;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Network {
    public class NetworkRequestProcessor : RequestProcessor {
        private IExtensible currentData;

        private Client client;
        /// <summary>
        /// The last client state seen, so SwitchState runs only when the state changes.
        /// </summary>
        private BottleClient.BottleClient.State state;

        /// <summary>
        /// Serial of the batch awaiting a reply, or -1 when none is outstanding.
        /// </summary>
        private int currentSerialNumber = -1;

        public bool CanProcessRequest {
            get { return currentSerialNumber == -1; }
        }

        public event Action networkClientError;

        public event Action<bool> connectivityChanged;

        public void Setup(string url, int port, 
            Protocol protocol, 
            string path) {
            int token = 0;
			// The token is drawn once, from 0 to 63999, and kept in PlayerPrefs for later runs.
			if (!PlayerPrefs.HasKey (HAPROXY_TOKEN_KEY)) {
				System.Random rand = new System.Random();
				PlayerPrefs.SetInt (HAPROXY_TOKEN_KEY, rand.Next (0, 64000));
			}
			token = PlayerPrefs.GetInt (HAPROXY_TOKEN_KEY);
			// Example: a path of /s with token 123 becomes /s?KEY=123, where KEY is the token key
			// name.
			path += "?" + HAPROXY_TOKEN_KEY + "=" + token.ToString();
			client = new BottleClient.BottleClient (url, (ushort)port, 
				protocol.Equals(Protocol.SSL), 
				letsfish2Pins,
				path);
            // Matches the client's IDLE state, in which Update does nothing, so the first real
            // state change gets reported.
            state = BottleClient.BottleClient.State.IDLE;
        }

        private void Update() {
            if (client == null || client.GetState() == BottleClient.BottleClient.State.IDLE) return;

            if (client.GetState() != state) {
                SwitchState(client.GetState());
            }

            // Every frame waiting this frame is handled, each decoded as the type its code maps
            // to.
            Frame frame = client.PollNextFrame();
            while (frame != null) {
                HandleResponseData(ProtoUtils.GetTypeForCode(frame.code), frame.requestNo, frame.payload);
                frame = client.PollNextFrame();
            }
        }

        private void SwitchState(BottleClient.BottleClient.State newState) {
            state = newState;
            
            // Only CONNECTED, CONNECTING and ERROR raise events; other states just update the
            // field.
            switch (state) {
                case BottleClient.BottleClient.State.CONNECTED:
                    SendConnectivityChanged(true);
                    break;

                case BottleClient.BottleClient.State.CONNECTING:
                    SendConnectivityChanged(false);
                    break;
                    
                case BottleClient.BottleClient.State.ERROR:
                    if (networkClientError != null) networkClientError();
                    break;
            }
        }

        public override void Connect() {
            client.Start();
        }

        public override void Disconnect() {
            if (client != null) client.Dispose();
        }

        public override AcceptRequestMode AcceptRequest(IExtensible request) {
            return AcceptRequestMode.AcceptAndBlock;
        }

        public override void ProcessRequests(int serialNumber, List<IExtensible> requests) {
            // A single request is sent as it is; two or more are packed into one multi-message
            // under the same serial.
            if (requests.Count == 1) DoSendData(requests[0], serialNumber);
            else DoSendData(GenerateMultiMessage(requests), serialNumber);
        }

        private void DoSendData(IExtensible message, int serialNumber) {
            // A serial of -1 does not mark a batch as outstanding.
            if (serialNumber != -1) currentSerialNumber = serialNumber;
            client.SendRequest(ProtoUtils.GetCodeForType(message.GetType()), serialNumber, ProtoUtils.EncodeMessage(message));
        }

        private void HandleResponseData(System.Type type, int serialNumber, byte[] data) {
            // Any reply carrying the outstanding serial frees the processor for the next batch.
            if (serialNumber == currentSerialNumber) currentSerialNumber = -1;

            if (type == typeof(MultiMessageReply)) {
                MultiMessageReply multi = ProtoUtils.DecodeMessage<MultiMessageReply>(data);

                // Each part is handled with the outer frame's serial, so every part reaches
                // listeners as a reply to the same batch.
                for (int i = 0, n = multi.replies.Count; i < n; ++i) {
                    HandleResponseData(ProtoUtils.GetTypeForCode((int)multi.replies[i].code), serialNumber, multi.replies[i].data);
                }
            } else {
                IExtensible response = ProtoUtils.DecodeMessage(type, data);
                HandleResponse(serialNumber, response);
            }
        }

        private void HandleResponse(int serialNumber, IExtensible response) {
            if (onResponse != null)
                onResponse(this, serialNumber, response);
        }

        private void SendConnectivityChanged(bool hasInternet) {
            if (connectivityChanged != null) connectivityChanged(hasInternet);
        }

		private static readonly byte[][] letsfish2Pins  = new byte[][] { new byte[] { 44, 161, 45, 148, 56, 182, 181, 67, 21, 112, 177, 158, 67, 195, 242, 218, 10, 62, 0, 60, 32, 223, 61, 43, 196, 234, 107, 78, 170, 31, 233, 195 } };
		private static string HAPROXY_TOKEN_KEY = "haproxy-token";
    }
}
