/*
 * Serializes and deserializes protobuf messages through one shared ProtoSerializer. It also gives
 * each message class a numeric code, so a type can be sent as a number and recovered from it. The
 * code table is built lazily by reflection on first use. EncodeMessage and the DecodeMessage
 * overloads work on byte arrays through memory streams, and JsonEncodeMessage decodes bytes into a
 * message and then writes that message as JSON.
 */
using System.Reflection;
using System;

using System.IO;
using ProtoBuf;

using ProtoBuf.Meta;

using Assets.Code.Model.Proto.Content;

using UnityEngine;

namespace Assets.Code.Utils {
    class ProtoUtils
    {
        private const int PREFIX_SIZE = 8;
        private const int MD5_SIZE = 16;

        static ProtoUtils()
        {
            serializer = new ProtoSerializer();
        }


        private static BiDirectionalDictionary<Type, int> TypeToCodeMap
        {
            get
            {
                if (typeToCodeMap == null)
                {
                    createTypeToCodeMap();
                }
                return typeToCodeMap;
            }
        }

        /// <summary>
        /// Numbers each class whose namespace is exactly Assets.Code.Model.Proto, starting at 1, in
        /// the order GetTypes returns them. Adding or removing such a class can therefore shift the
        /// codes of the rest, while classes in sub-namespaces such as the Content one are left out.
        /// </summary>
        private static void createTypeToCodeMap() {
            typeToCodeMap = new BiDirectionalDictionary<Type, int>();

            var assembly = typeof (Model.Proto.ConnectRequest).Assembly;
            var types = Array.FindAll(assembly.GetTypes(),
                a => a.IsClass && (a.Namespace != null) && a.Namespace.Equals("Assets.Code.Model.Proto"));
            
            for (int i = 0; i < types.Length; i++)
            {
                // Reads the map through the property, which is already non-null at this point, so
                // the table is not rebuilt.
                TypeToCodeMap.Add(types[i], i + 1);
            }
        }
 
        public static byte[] EncodeMessage(object message)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, message);
                return stream.ToArray();
            }
        }

        public static T DecodeMessage<T>(byte[] data) where T : class
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                // The as cast gives null instead of throwing when the decoded object is not a T.
                return serializer.Deserialize(stream, null, typeof (T)) as T;
            }
        }

        public static IExtensible DecodeMessage(Type type, byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return serializer.Deserialize(stream, null, type) as IExtensible;
            }
        }

        public static string JsonEncodeMessage(Type type, byte[] data)
        {
            object message;
            using (MemoryStream stream = new MemoryStream(data))
            {
                message = serializer.Deserialize(stream, null, type);
            }
            return SimpleJson.Json.SerializeObject(message);
        }

        public static string JsonEncodeMessage(IExtensible data)
        {
            Type type = data.GetType();
            byte[] dataBytes = EncodeMessage(data);
            // Round-trips through bytes, so the JSON shows what the serializer reads back rather
            // than the object exactly as passed.
            return JsonEncodeMessage(type, dataBytes);
        }

        public static Type GetTypeForCode(int code)
        {
            return TypeToCodeMap.GetKey(code);
        }

        public static int GetCodeForType(Type type)
        {
            return TypeToCodeMap.GetValue(type);
        }
        
        public static Color convert(Assets.Code.Model.Proto.Content.ColorMsg msg) {
            // Alpha stays at Unity's default of 1, since the message supplies only red, green and
            // blue.
            return new Color(msg.r, msg.g, msg.b);
        }

        private static ProtoSerializer serializer;
        private static BiDirectionalDictionary<Type, int> typeToCodeMap;
    }

}
