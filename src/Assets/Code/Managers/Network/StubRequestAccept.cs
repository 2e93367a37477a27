/*
 * Method attribute that carries an AcceptRequestMode, set once when the attribute is constructed.
 */
using System;
using UnityEngine;

namespace Assets.Code.Managers.Network {
    [AttributeUsage(AttributeTargets.Method)]
    public class StubRequestAccept : Attribute {
        public StubRequestAccept(AcceptRequestMode acceptMode) {
            this.AcceptMode = acceptMode;
        }

        public AcceptRequestMode AcceptMode {
            get;
            private set;
        }
    }
}
