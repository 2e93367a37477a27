/*
 * Holds the PlayerPrefs key under which the connection token is stored; ConnectionManager reads
 * and writes the token through this constant.
 */
using BottleClient;
using UnityEngine;
using ProtoBuf;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers.Network {
    class LF2BottleClient {
        public static string HAPROXY_TOKEN_KEY = "haproxy-token";
    }   
}
