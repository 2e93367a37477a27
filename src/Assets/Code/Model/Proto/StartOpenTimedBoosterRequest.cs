using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class StartOpenTimedBoosterRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "index", DataFormat = DataFormat.Default)]
        public int index { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
