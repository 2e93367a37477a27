/*
 * Holds a serial number and an expected reply type, plus a counter that allows three retries.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Managers.Network {
    public class Request {
        public Request(int serialNumber, Type replyType) {
            this.type = replyType;
            this.SerialNumber = serialNumber;
        }

        public bool DecreaseRetries {
            get {
                // Returns true on three reads as the counter goes from 3 down to 0, then false.
                // Every read decrements, so the counter keeps going below zero.
                return retriesLeft-- > 0;
            }
        }

        public Type ReplyType {
            get { return type; }
        }

        public int SerialNumber {
            get;
            private set;
        }


        private IExtensible message;
        private Type type;

        private int retriesLeft = 3;
    }
}
