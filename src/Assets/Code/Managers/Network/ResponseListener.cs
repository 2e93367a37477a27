/*
 * Delivers replies of one type to a handler only after the player manager is initialized. Until
 * then, a private instance listens for the initialized event and collects each matching reply. On
 * initialization it registers the real handler and replays the collected replies in the order they
 * arrived.
 */
using Assets.Code.Managers.Player;
using Assets.Code.Utils;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Assets.Code.Managers.Network {
    public class ResponseListener<Response> where Response : class, IExtensible {
        private ResponseListener(System.Action<Response> onResponse, PlayerManager playerManager, ConnectionManager connectionManager) {
            this.connectionManager = connectionManager;
            this.onResponse = onResponse;
            playerManager.initialized += OnInitialized;
            connectionManager.Register<Response>(BeforeInit);
        }

        public static void ResponseAfterPlayerInit(System.Action<Response> onResponse, 
            PlayerManager playerManager, 
            ConnectionManager connectionManager) {

            // If the player manager is already initialized, the handler is registered directly and
            // no buffering instance is made. Otherwise the new instance stays alive through its
            // event and handler subscriptions, not through any reference held by the caller.
            if (playerManager.IsInitialized) connectionManager.Register(onResponse);
            else new ResponseListener<Response>(onResponse, playerManager, connectionManager);
        }

        private void BeforeInit(Response obj) {
            response.Add(obj);
        }

        private void OnInitialized() {
            connectionManager.Register(onResponse);
            connectionManager.Unregister<Response>(BeforeInit);
            response.ForEach((Response message) => onResponse(message));
        }

        private ConnectionManager connectionManager;
        private System.Action<Response> onResponse;

        private ICollection<Response> response = new List<Response>();
    }
}
