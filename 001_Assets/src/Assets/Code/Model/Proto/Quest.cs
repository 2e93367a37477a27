using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Quest : IExtensible {
        public enum Type {
            ACHIEVEMENT = 0,
            STORY = 1,
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
