/*
 * Routes outgoing protobuf messages through a chain of request processors and sends incoming
 * replies back to registered handlers. Callers queue messages under the current serial number.
 * Once per frame, Update sends the whole queue if the network processor has no reply outstanding,
 * then advances the serial. Each processor's response comes back to OnResponse, which lets enabled
 * processors look at the reply and then passes it to ConnectionResponseListener, where it is
 * matched by reply type and serial. Connectivity and error signals from the network processor
 * become a connectivity event or a game restart.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using BottleClient;
using ProtoBuf;
using SimpleJson;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Network {
    public class ConnectionManager : AbstractGameManager {
        private const string TAG = "ConnectionManager";
        /// <summary>
        /// Serial used for listeners that should match a reply of their type whatever serial the
        /// reply carries. ConnectionResponseListener treats any negative serial this way and keeps
        /// such listeners after they fire unless they are one-shot.
        /// </summary>
        private const int ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER = -1;
        
        [SerializeField]
        private NetworkRequestProcessor networkProcessor;
        [SerializeField]
        private ConnectionResponseListener responses;
        [SerializeField]
        private bool enableStubRequests;
        
        private List<RequestProcessor> processors;

        /// <summary>
        /// Serial given to requests queued now. It starts at 1 in Awake and Update advances it each
        /// time a batch goes out, so requests queued in the same frame share a number.
        /// </summary>
        private int currentMessageSerialNumber;
        /// <summary>
        /// Requests waiting for the next Update, grouped by serial number.
        /// </summary>
        private Dictionary<int, List<IExtensible>> waitingRequests = new Dictionary<int, List<IExtensible>>();
        /// <summary>
        /// Starts true and changes only through OnConnectivityChanged.
        /// </summary>
        private bool hasInternet = true;

        //events
        public event Action<bool> connectivityChanged;

        public bool Connected
        {
            get { return hasInternet; }
        }

        /** Unity Functions */
        private void Awake()
        {
            // The processors are the RequestProcessor components on this same GameObject.
            processors = new List<RequestProcessor>(gameObject.GetComponents<RequestProcessor>());
            //introduce new collection, the change will remain only in editor time
            processors = new List<RequestProcessor>(processors);

            //make the network processor be the last one
            processors.Remove(networkProcessor);
            // Putting the network processor last matters for routing.
            // GetProcessorsForHandleRequest asks processors in list order and the network
            // processor answers AcceptAndBlock, so stub processors can see or block a request
            // before it reaches the network.
            processors.Add(networkProcessor);

            // Responses from every processor go to OnResponse.
            processors.ForEach((p) => p.onResponse += OnResponse);
            networkProcessor.networkClientError += OnNetworkError;
            networkProcessor.connectivityChanged += OnConnectivityChanged;

            currentMessageSerialNumber = 1;

            // These three listeners use the asynchronous serial, so they fire for every reply of
            // their exact type and stay registered.
            RegisterServerErrorMessageReply();
            Register<ServerShutdownReply>(HandleServerShutdown);
            Register<SessionSupersededReply>(HandleSessionSuperseded);
        }

        public override void SetupWithGame(Game game) {
            base.SetupWithGame(game);

            processors.ForEach((p) => p.SetupWithGame(game));
            // A failed asset bundle manifest load is reported as lost connectivity.
            Game.AssetManager.assetBundleManifestLoadFailed += OnAssetBundleManifestLoadFailed;
        }

        public override void SetupWithContentModel(Model.Content.ContentModel content) {
            base.SetupWithContentModel(content);

            processors.ForEach((p) => p.SetupWithContent(content));
        }

        public override void OnConfigChosen() {
            base.OnConfigChosen();

            // Setup builds the network client. It must run before Connect, because Connect starts
            // that client.
            networkProcessor.Setup(Config.TcpServerUrl, Config.TcpServerPort, 
                Config.TcpServerProtocol, Config.Path);

            // Production configs send everything to the network processor, whatever the serialized
            // flag says.
            if (Config.ProductionEnvironment) enableStubRequests = false;
            Connect();
        }

        public override void OnGameStopped() {
            base.OnGameStopped();

            processors.ForEach((p) => p.Disconnect());
        }

        internal void Unregister<Response>(System.Action<Response> responseHandler){
            responses.UnregisterResponse(null, ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER, false, GetResponseHandler(responseHandler));
        }


        /** Private Functions */
        private void Connect() {
            processors.ForEach((p) => p.Connect());
        }

        public void RestartGame(string reason) {
            Game.Restart(reason);
        }

        /// <summary>
        /// The request and its listener share the current serial, so the listener matches only the
        /// reply carrying that serial. It is removed after its first reply, and the round-trip time
        /// is logged.
        /// </summary>
        public void SendDataAndRegister<Request, Response>
            (Request request, System.Action<Response> responseHandler)
            where Request : class, IExtensible
            where Response : class, IExtensible {

            QueueRequest(currentMessageSerialNumber, request);
            responses.RegisterResponse(request, currentMessageSerialNumber, true, GetResponseHandler(responseHandler));
        }

        /// <summary>
        /// Queues a RefreshRequest with no listener of its own, so any reply reaches only handlers
        /// already registered for its type.
        /// </summary>
        internal void SendRefreshRequest() {
            QueueRequest(currentMessageSerialNumber, new RefreshRequest());
        }

        /// <summary>
        /// The listener uses the asynchronous serial, so it fires on the first reply of this type
        /// whatever its serial. It is passed as one-shot, so it is dropped after that reply and its
        /// delay is logged.
        /// </summary>
        public void SendDataAndRegisterForAsynchronousReply<Request, Response>
            (Request request, System.Action<Response> responseHandler)
            where Request : class, IExtensible
            where Response : class, IExtensible
        {
            QueueRequest(currentMessageSerialNumber, request);
            responses.RegisterResponse(request, ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER, true, GetResponseHandler(responseHandler));
        }

        /// <summary>
        /// The message is queued with no listener of its own.
        /// </summary>
        public void SendData<Request>(Request message)
            where Request : IExtensible
        {
            QueueRequest(currentMessageSerialNumber, message);
        }

        /**
        * Server Message without Request or even just with old current serial number are like broadcast
        * can't be re-registered once a response is sent (forOnce is forced to be false)
         **/ 
        public void Register<Response>(System.Action<Response> responseHandler, bool forOnce = false) 
            where Response : class, IExtensible
        {
            // Registered at the asynchronous serial and not one-shot, so the handler sees each
            // reply of this exact type, whether it answers a request or comes from the server
            // unprompted.
            responses.RegisterResponse(null, ASYNCHRONOUS_MESSAGE_SERIAL_NUMBER, false, GetResponseHandler(responseHandler));
        }

        /// <summary>
        /// Adapts a typed handler to the (reply, seconds) shape the listener registry calls. A
        /// positive time is the delay from registration to reply and is logged under the reply's
        /// type name. Handlers that are not one-shot get 0 and are not logged.
        /// </summary>
        private System.Action<Response, float> GetResponseHandler<Response>(System.Action<Response> responseHandler){
            return (Response response, float time) =>{
                if(time > 0){
                    Game.AnalyticsManager.LogResponseReceive (response.GetType().Name, time);
                }

                responseHandler(response);
            };
        }

        /// <summary>
        /// Appends to the list for that serial, creating the list on first use.
        /// </summary>
        private void QueueRequest(int serialNumber, IExtensible request) {
            List<IExtensible> requestList;
            if (!waitingRequests.TryGetValue(serialNumber, out requestList)) {
                requestList = new List<IExtensible>();
                waitingRequests.Add(serialNumber, requestList);
            }
            requestList.Add(request);
        }

        private void OnNetworkError() {
            // Any error state of the network client restarts the game.
            RestartGame("Connection error");
        }

        private void Update() {
            // Nothing is sent while the network processor is still waiting for the reply to its
            // last batch.
            if (waitingRequests.Count == 0 || !networkProcessor.CanProcessRequest) return;
            // Advancing the serial before sending makes requests queued from here on wait for the
            // next batch. Example: two requests queued under 1 go out together under 1, and the
            // next SendDataAndRegister uses 2.
            currentMessageSerialNumber++;

            // Looping over a copy keeps the loop valid if sending causes more requests to be
            // queued.
            Dictionary<int, List<IExtensible>> currentBatch = new Dictionary<int, List<IExtensible>>(waitingRequests);
            foreach (KeyValuePair<int, List<IExtensible>> r in currentBatch) {
                if (waitingRequests.Count > 0) {
                    Send(r.Key, r.Value);
                }
            }

            waitingRequests.Clear();
        }

        private void Send(int serialNumber, List<IExtensible> requests) {
            // Each processor gets its own share of the batch, all under the same serial.
            Dictionary<RequestProcessor, List<IExtensible>> dispatch = SplitIntoProcessor(requests);
            foreach (KeyValuePair<RequestProcessor, List<IExtensible>> list in dispatch) {
                list.Key.ProcessRequests(serialNumber, list.Value);
            }
        }

        /// <summary>
        /// With stubs off, the whole list goes to the network processor. Otherwise each request is
        /// added to every processor chosen for it, so one request can go to several processors.
        /// </summary>
        private Dictionary<RequestProcessor, List<IExtensible>> SplitIntoProcessor(List<IExtensible> requests) {
            Dictionary<RequestProcessor, List<IExtensible>> dispatch = new Dictionary<RequestProcessor, List<IExtensible>>();

            if (!enableStubRequests) {
                dispatch.Add(networkProcessor, requests);
                return dispatch;
            }

            foreach (IExtensible request in requests) {
                var targetProcessors = GetProcessorsForHandleRequest(request);
                foreach (RequestProcessor processor in targetProcessors) {
                    List<IExtensible> requestList;
                    if (!dispatch.TryGetValue(processor, out requestList)) {
                        requestList = new List<IExtensible>();
                        dispatch.Add(processor, requestList);
                    }
                    requestList.Add(request);
                }
            }

            return dispatch;
        }

        /// <summary>
        /// Walks the processors in list order and skips disabled ones. AcceptAndBlock adds the
        /// processor and stops the walk, NoAccept passes it by, and any other mode adds it and goes
        /// on. Example: a stub answering AcceptAndBlock keeps the request from the network
        /// processor, which is last and itself answers AcceptAndBlock.
        /// </summary>
        private List<RequestProcessor> GetProcessorsForHandleRequest(IExtensible request) {
            List<RequestProcessor> processors = new List<RequestProcessor>();
            foreach (RequestProcessor processor in this.processors) {
                if (!processor.IsEnabled) continue;

                AcceptRequestMode mode = processor.AcceptRequest(request);
                if (mode != AcceptRequestMode.NoAccept) processors.Add(processor);
                if (mode == AcceptRequestMode.AcceptAndBlock) break;
            }

            return processors;
        }

        /// <summary>
        /// Server errors are logged, together with the processor that produced them, before normal
        /// delivery.
        /// </summary>
        private void OnResponse(RequestProcessor processor, int serialNumber, IExtensible response) {
            System.Type type = response.GetType();
            if (type == typeof(ServerError)) {
                Log.Error(gameObject, TAG, string.Format("Receive for {3}: {0}({1}): {2}", type.Name, serialNumber, SerializeMessageToJson(response), processor.GetName()));
            }

            // Enabled processors that answer Accept get to process the response. After that, the
            // reply is matched to listeners by type and serial.
            foreach (RequestProcessor p in this.processors) {
                if (p.IsEnabled && p.AcceptResponse(response) == AcceptResponseMode.Accept) {
                    p.ProcessResponse(response);
                }
            }
            responses.NotifyReply(serialNumber, response);
        }

        /// <summary>
        /// Builds the JSON text for the server-error log line. GameModelReply and LockitReply are
        /// written as new default instances, LoginReply gets only playerId and registration copied,
        /// and any other type goes through ProtoUtils.
        /// </summary>
        private string SerializeMessageToJson(IExtensible response) {
            System.Type type = response.GetType();
            if (type == typeof(GameModelReply)) {
                return SimpleJson.Json.SerializeObject(new GameModelReply());
            }
            else if (type == typeof(LockitReply)) {
                return SimpleJson.Json.SerializeObject(new LockitReply());
            }
            else if (type == typeof(LoginReply)) {
                LoginReply realResponse = (LoginReply)response;
                return SimpleJson.Json.SerializeObject(new LoginReply()
                {
                    playerId = realResponse.playerId,
                    registration = realResponse.registration
                });
            }
            else {
                return ProtoUtils.JsonEncodeMessage(response);
            }
        }

        private void RegisterServerErrorMessageReply() {
            Register<ServerError>(LogServerError);
        }

        private void RegisterSetHproxyTokenReply() {
            Register<ForceHproxyToken>(SetHproxyToken);
        }

        /// <summary>
        /// A token message equal to the stored value is ignored. A new value is stored and the game
        /// restarts, and NetworkRequestProcessor.Setup reads the stored value into the connection
        /// path.
        /// </summary>
        private void SetHproxyToken(ForceHproxyToken message) {
               if (PlayerPrefs.HasKey (LF2BottleClient.HAPROXY_TOKEN_KEY) &&
                   PlayerPrefs.GetInt (LF2BottleClient.HAPROXY_TOKEN_KEY) == message.token) {
                       return;
               }
            PlayerPrefs.SetInt (LF2BottleClient.HAPROXY_TOKEN_KEY, message.token);
            Game.Restart ("HProxy token updated");
        }

        private void LogServerError(ServerError serverError) {
            Log.Error(gameObject, TAG, "Server error, type : " + serverError.type + ", message: " + serverError.message);
        }

        private void HandleServerShutdown(ServerShutdownReply serverShutdownReply = null) {
            Game.GameStateMachine.ShowServerShutdown(false);
        }

        private void HandleSessionSuperseded(SessionSupersededReply reply = null) {
            Game.GameStateMachine.ShowSessionSuperseded();
        }
        
        /// <summary>
        /// The event fires only when the value actually changes, so repeated CONNECTING states
        /// report offline once.
        /// </summary>
        private void OnConnectivityChanged(bool hasInternet) {
            if (this.hasInternet != hasInternet) {
                this.hasInternet = hasInternet;
                if (connectivityChanged != null) {
                    connectivityChanged(hasInternet);
                }
            }
        }
        
        private void OnAssetBundleManifestLoadFailed() {
            OnConnectivityChanged(false);
        }
    }
}
