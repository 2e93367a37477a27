using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class StartFishingReply : IExtensible {
        public enum ErrorType {
        }

        public enum TutorialType {
            NONE = 0,
            WARNING_TUTORIAL = 1,
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
